using System;
using System.Globalization;

namespace CentralCompumateCS
{
    /// <summary>
    /// Funções gerais da biblioteca do fabricante usadas pelo programa.
    /// </summary>
    public static class Funcoes
    {
        #region ValNull
        /// <summary>
        /// O valor, ou byPadrao quando ele é nulo ou DBNull, convertido para T (na cultura
        /// pt-BR). Para T string ou object devolve o texto do valor, como o de um item de JSON.
        /// </summary>
        public static T ValNull<T>(object byValor, object byPadrao)
        {
            CultureInfo vCultura = CultureInfo.GetCultureInfo("pt-BR");
            object vValor = (byValor == null || byValor is DBNull) ? byPadrao : byValor;

            if (typeof(T) == typeof(string) || typeof(T) == typeof(object))
                return (T)(object)(vValor == null ? "" : Convert.ToString(vValor, vCultura));
            if (vValor is T vPronto)
                return vPronto;

            Type vTipo = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            return (T)Convert.ChangeType(vValor, vTipo, vCultura);
        }
        #endregion
    }
}
