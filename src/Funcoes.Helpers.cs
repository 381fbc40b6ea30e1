using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace PedidoLojas.Net
{
    /// <summary>
    /// Conversões no modo das funções do VB (CInt, CDbl, CDate, Format, IsNumeric...), textos
    /// para SQL e impressão, validação de documentos e os tipos auxiliares de Funcoes.
    /// As conversões trabalham na cultura pt-BR em que o programa roda (vírgula decimal,
    /// datas dd/MM/yyyy). Nulo, DBNull e texto vazio valem 0 nas conversões numéricas.
    /// </summary>
    public static partial class Funcoes
    {
        #region Tipos
        public enum EnumTipoConexao
        {
            ConexaoOnline = 0,
            ConexaoOFFline = 1
        }

        /// <summary>
        /// Módulos de CompumateModulosContrato.Modulo (VerificarModulosContrato), com os números
        /// que as mensagens do programa dão: [25-NF-e], [26-NFC-e], [55-Boletim de Caixa].
        /// </summary>
        public enum eModulosContrato
        {
            NFe = 25,
            NFCe = 26,
            BoletimCaixa = 55
        }

        /// <summary>
        /// Empresa.TipoEmpresaConfiguracao.
        /// </summary>
        public enum eTipoEmpresaConfiguracao
        {
            Teste = 1
        }

        public static class Enumerados
        {
            /// <summary>
            /// CondicoesPgto.IndiceFormaPgto: 2 financeiro (crediário), 5 crédito, 8 cartão
            /// (TEF), 10 PIX.
            /// </summary>
            public enum eFormaPgto
            {
                FINANCEIRO = 2,
                CREDITO = 5,
                CARTAO = 8,
                PIX = 10,
                DEPOSITO = 11,
                PIXLINK = 12
            }
        }

        /// <summary>
        /// Par texto (A, o que a lista mostra) e valor (B, o campo ou código) guardado em
        /// itens de ComboBox e no Tag dos campos de pesquisa.
        /// </summary>
        public class TAG_CLASS
        {
            public object A { get; set; }
            public object B { get; set; }
        }

        /// <summary>
        /// Função que a tela aberta registra para ser chamada quando outra tela altera os seus
        /// dados (ex.: FrmListaCliente atualiza a grade depois de salvar um cliente).
        /// </summary>
        public static Action glDelegateFuncao;
        #endregion

        #region Cultura
        private static readonly CultureInfo fCultura = CultureInfo.GetCultureInfo("pt-BR");

        /// <summary>
        /// Texto do valor na cultura do programa; nulo e DBNull dão "".
        /// </summary>
        private static string TextoDe(object byValor)
        {
            if (byValor == null || byValor is DBNull)
                return "";
            return Convert.ToString(byValor, fCultura);
        }

        /// <summary>
        /// Converte o valor para decimal como o VB converte para número: nulo, DBNull e texto
        /// vazio dão 0, Boolean True dá -1; texto que não é número gera InvalidCastException.
        /// </summary>
        private static decimal NumeroDe(object byValor, string byTipo)
        {
            if (byValor == null || byValor is DBNull)
                return 0m;
            if (byValor is bool vBool)
                return vBool ? -1m : 0m;
            if (byValor is string || byValor is char)
            {
                string vTexto = byValor.ToString().Trim();
                if (vTexto == "")
                    return 0m;
                if (decimal.TryParse(vTexto, NumberStyles.Any, fCultura, out decimal vDecimal))
                    return vDecimal;
                if (double.TryParse(vTexto, NumberStyles.Any, fCultura, out double vDouble))
                    return (decimal)vDouble;
                // Como no VB, "True" e "False" viram -1 e 0.
                if (bool.TryParse(vTexto, out bool vTextoBool))
                    return vTextoBool ? -1m : 0m;
                throw new InvalidCastException("A conversão da cadeia de caracteres \"" + vTexto + "\" no tipo '" + byTipo + "' não é válida.");
            }
            if (byValor is DateTime)
                throw new InvalidCastException("A conversão do tipo 'Date' no tipo '" + byTipo + "' não é válida.");
            return Convert.ToDecimal(byValor, fCultura);
        }

        private static double DoubleDe(object byValor, string byTipo)
        {
            if (byValor is double vDouble)
                return vDouble;
            if (byValor is float vFloat)
                return vFloat;
            if (byValor is string vTexto && vTexto.Trim() != ""
                && !decimal.TryParse(vTexto.Trim(), NumberStyles.Any, fCultura, out _)
                && double.TryParse(vTexto.Trim(), NumberStyles.Any, fCultura, out double vGrande))
                return vGrande;
            return (double)NumeroDe(byValor, byTipo);
        }
        #endregion

        #region Conversões
        /// <summary>
        /// Inteiro do valor, arredondado como o CInt do VB (metade para o par): CInt("2,5") = 2.
        /// Nulo, DBNull e "" dão 0.
        /// </summary>
        public static int CInt(object byValor)
        {
            if (byValor is int vInt)
                return vInt;
            double vNumero = DoubleDe(byValor, "Integer");
            return checked((int)Math.Round(vNumero, MidpointRounding.ToEven));
        }

        /// <summary>
        /// Como CInt, em Long.
        /// </summary>
        public static long CLng(object byValor)
        {
            if (byValor is long vLong)
                return vLong;
            if (byValor is int vInt)
                return vInt;
            decimal vNumero = NumeroDe(byValor, "Long");
            return checked((long)Math.Round(vNumero, MidpointRounding.ToEven));
        }

        public static double CDbl(object byValor)
        {
            return DoubleDe(byValor, "Double");
        }

        public static decimal CDec(object byValor)
        {
            if (byValor is double vDouble)
                return (decimal)vDouble;
            return NumeroDe(byValor, "Decimal");
        }

        /// <summary>
        /// Data do valor: DateTime como está, texto lido em pt-BR (dd/MM/yyyy, com ou sem hora)
        /// ou em ISO (yyyy-MM-dd, yyyy/MM/dd). Nulo, DBNull e "" dão a data zero (01/01/0001),
        /// como o Nothing do VB; texto que não é data gera InvalidCastException.
        /// </summary>
        public static DateTime CDate(object byValor)
        {
            if (byValor is DateTime vData)
                return vData;
            string vTexto = TextoDe(byValor).Trim();
            if (vTexto == "")
                return new DateTime();
            if (LerData(vTexto, out DateTime vLida))
                return vLida;
            throw new InvalidCastException("A conversão da cadeia de caracteres \"" + vTexto + "\" no tipo 'Date' não é válida.");
        }

        private static readonly string[] fFormatosData = new string[]
        {
            "dd/MM/yyyy", "d/M/yyyy", "dd/MM/yyyy HH:mm:ss", "d/M/yyyy H:mm:ss", "dd/MM/yyyy HH:mm", "d/M/yyyy H:mm",
            "dd/MM/yy", "d/M/yy",
            "yyyy-MM-dd", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-dd HH:mm:ss.fff", "yyyy-MM-ddTHH:mm:ss.fff",
            "yyyy/MM/dd", "yyyy/MM/dd HH:mm:ss", "yyyy/MM/dd HH:mm",
            "yyyyMMdd"
        };

        private static bool LerData(string byTexto, out DateTime byData)
        {
            if (DateTime.TryParseExact(byTexto, fFormatosData, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out byData))
                return true;
            return DateTime.TryParse(byTexto, fCultura, DateTimeStyles.AllowWhiteSpaces, out byData);
        }

        public static bool IsDate(object byValor)
        {
            if (byValor is DateTime)
                return true;
            string vTexto = TextoDe(byValor).Trim();
            if (vTexto == "")
                return false;
            return LerData(vTexto, out _);
        }

        public static bool IsNumeric(object byValor)
        {
            if (byValor == null || byValor is DBNull)
                return false;
            if (byValor is string || byValor is char)
            {
                string vTexto = byValor.ToString().Trim();
                if (vTexto == "")
                    return false;
                return double.TryParse(vTexto, NumberStyles.Any, fCultura, out _);
            }
            if (byValor is bool)
                return true;
            return byValor is IConvertible vConv && vConv.GetTypeCode() >= TypeCode.SByte && vConv.GetTypeCode() <= TypeCode.Decimal;
        }

        /// <summary>
        /// O valor, ou byPadrao quando ele é nulo ou DBNull, convertido para T. Para T string ou
        /// object devolve o texto do valor (ex.: o de um item de JSON).
        /// </summary>
        public static T ValNull<T>(object byValor, object byPadrao)
        {
            object vValor = (byValor == null || byValor is DBNull) ? byPadrao : byValor;
            if (typeof(T) == typeof(string) || typeof(T) == typeof(object))
                return (T)(object)TextoDe(vValor);
            if (vValor is T vPronto)
                return vPronto;
            Type vTipo = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            if (vTipo == typeof(int))
                return (T)(object)CInt(vValor);
            if (vTipo == typeof(long))
                return (T)(object)CLng(vValor);
            if (vTipo == typeof(double))
                return (T)(object)CDbl(vValor);
            if (vTipo == typeof(decimal))
                return (T)(object)CDec(vValor);
            if (vTipo == typeof(DateTime))
                return (T)(object)CDate(vValor);
            return (T)Convert.ChangeType(vValor, vTipo, fCultura);
        }

        /// <summary>
        /// O texto do valor, ou byPadrao quando ele é nulo ou DBNull.
        /// </summary>
        public static string ValNull(object byValor, string byPadrao)
        {
            if (byValor == null || byValor is DBNull)
                return byPadrao;
            return TextoDe(byValor);
        }

        /// <summary>
        /// Format do VB: números (também os que vêm como texto) e datas no formato .NET
        /// byFormato, em pt-BR; outro texto volta como está; nulo dá "".
        /// </summary>
        public static string Format(object byValor, string byFormato)
        {
            if (byValor == null || byValor is DBNull)
                return "";
            if (byValor is string vTexto)
            {
                if (IsNumeric(vTexto))
                    return NumeroDe(vTexto, "Decimal").ToString(byFormato, fCultura);
                if (IsDate(vTexto))
                    return CDate(vTexto).ToString(byFormato, fCultura);
                return vTexto;
            }
            if (byValor is IFormattable vFormatavel)
                return vFormatavel.ToString(byFormato, fCultura);
            return byValor.ToString();
        }

        public static string vbLeft(string byTexto, int byTamanho)
        {
            if (byTexto == null)
                return "";
            if (byTamanho < 0)
                throw new ArgumentException("O argumento 'Length' deve ser maior ou igual a zero.");
            return byTexto.Length <= byTamanho ? byTexto : byTexto.Substring(0, byTamanho);
        }

        public static string vbRight(string byTexto, int byTamanho)
        {
            if (byTexto == null)
                return "";
            if (byTamanho < 0)
                throw new ArgumentException("O argumento 'Length' deve ser maior ou igual a zero.");
            return byTexto.Length <= byTamanho ? byTexto : byTexto.Substring(byTexto.Length - byTamanho);
        }

        /// <summary>
        /// Só os dígitos do texto; byPadrao quando não sobra nenhum. Com calculaCPF (nome que
        /// os chamadores usam) as vírgulas também ficam, para valores com decimais:
        /// "R$ 1.234,56" dá "1234,56".
        /// </summary>
        public static string SoNumeros(object byTexto, string byPadrao = "", bool calculaCPF = false)
        {
            StringBuilder vNumeros = new StringBuilder();
            foreach (char vChar in TextoDe(byTexto))
            {
                if ((vChar >= '0' && vChar <= '9') || (calculaCPF && vChar == ','))
                    vNumeros.Append(vChar);
            }
            if (vNumeros.Length == 0)
                return byPadrao;
            return vNumeros.ToString();
        }

        /// <summary>
        /// Texto de tamanho fixo para impressão: corta o que passa de byTamanho e completa com
        /// espaços; byAlinhamento 0 = texto à esquerda, 1 = número à direita, 2 = centralizado.
        /// </summary>
        public static string CFixo(object byTexto, int byTamanho, int byAlinhamento = 0)
        {
            string vTexto = TextoDe(byTexto);
            if (byTamanho <= 0)
                return "";
            if (vTexto.Length >= byTamanho)
                return vTexto.Substring(0, byTamanho);
            if (byAlinhamento == 1)
                return vTexto.PadLeft(byTamanho);
            if (byAlinhamento == 2)
                return vTexto.PadLeft(vTexto.Length + (byTamanho - vTexto.Length) / 2).PadRight(byTamanho);
            return vTexto.PadRight(byTamanho);
        }

        /// <summary>
        /// Literal de data para o SQL: 'yyyy-MM-dd' entre aspas simples, a partir de um DateTime
        /// (só a data: DateTime.Now quer dizer hoje) ou de um texto em dd/MM/yyyy (ou ISO);
        /// quando o texto traz hora, 'yyyy-MM-dd HH:mm:ss'. Texto vazio ou que não é data dá
        /// NULL.
        /// </summary>
        public static string DataPesquisa(object byData)
        {
            if (byData is DateTime vData)
                return "'" + vData.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + "'";

            string vTexto = TextoDe(byData).Trim();
            if (vTexto == "" || !LerData(vTexto, out DateTime vLida))
                return "NULL";
            if (vTexto.Contains(":"))
                return "'" + vLida.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
            return "'" + vLida.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + "'";
        }

        /// <summary>
        /// Acrescenta byTexto ao fim do vetor (byPreservar, como o ReDim Preserve) ou recria o
        /// vetor só com ele.
        /// </summary>
        public static void Add_String_To_Array(ref string[] byVetor, string byTexto, bool byPreservar)
        {
            if (byVetor == null || !byPreservar)
            {
                byVetor = new string[] { byTexto };
                return;
            }
            Array.Resize(ref byVetor, byVetor.Length + 1);
            byVetor[byVetor.Length - 1] = byTexto;
        }
        #endregion

        #region Telefone
        /// <summary>
        /// Telefone no formato "(DD) NNNN-NNNN" (ou "(DD) NNNNN-NNNN" para celular). byNumeros
        /// traz só dígitos; com 10 ou mais, os dois primeiros são o DDD, senão o DDD é o de
        /// byMascara ("00" quando não há). Devolve em byMascara o DDD usado e em byFoneBase o
        /// número sem DDD, só dígitos.
        /// </summary>
        public static string FormataTelefone(string byNumeros, ref string byMascara, ref string byFoneBase)
        {
            string vNumeros = SoNumeros(byNumeros);
            string vDDD = SoNumeros(byMascara);
            if (vNumeros.Length >= 10)
            {
                vDDD = vNumeros.Substring(0, 2);
                vNumeros = vNumeros.Substring(2);
            }
            if (vDDD.Length > 2)
                vDDD = vDDD.Substring(vDDD.Length - 2);
            vDDD = vDDD.PadLeft(2, '0');

            string vFone;
            if (vNumeros.Length > 4)
                vFone = vNumeros.Substring(0, vNumeros.Length - 4) + "-" + vNumeros.Substring(vNumeros.Length - 4);
            else
                vFone = vNumeros;

            byMascara = vDDD;
            byFoneBase = vNumeros;
            return "(" + vDDD + ") " + vFone;
        }
        #endregion

        #region Extenso
        /// <summary>
        /// Números por extenso em português.
        /// </summary>
        public static class ConversorExtenso
        {
            private static readonly string[] fUnidades = { "zero", "um", "dois", "três", "quatro", "cinco", "seis", "sete", "oito", "nove", "dez", "onze", "doze", "treze", "quatorze", "quinze", "dezesseis", "dezessete", "dezoito", "dezenove" };
            private static readonly string[] fDezenas = { "", "", "vinte", "trinta", "quarenta", "cinquenta", "sessenta", "setenta", "oitenta", "noventa" };
            private static readonly string[] fCentenas = { "", "cento", "duzentos", "trezentos", "quatrocentos", "quinhentos", "seiscentos", "setecentos", "oitocentos", "novecentos" };
            private static readonly string[] fEscalaSingular = { "", "mil", "milhão", "bilhão", "trilhão", "quatrilhão" };
            private static readonly string[] fEscalaPlural = { "", "mil", "milhões", "bilhões", "trilhões", "quatrilhões" };

            /// <summary>
            /// byValor por extenso. byTipo 0: em moeda, com reais e centavos ("cento e vinte
            /// reais e cinquenta centavos"); outro valor: só o número da parte inteira.
            /// </summary>
            public static string Extenso(decimal byValor, int byTipo)
            {
                bool vNegativo = byValor < 0;
                decimal vValor = Math.Round(Math.Abs(byValor), 2, MidpointRounding.AwayFromZero);
                long vInteiro = (long)Math.Truncate(vValor);
                int vCentavos = (int)((vValor - vInteiro) * 100);
                string vTexto;

                if (byTipo != 0)
                    vTexto = NumeroPorExtenso(vInteiro);
                else
                {
                    vTexto = "";
                    if (vInteiro > 0)
                    {
                        vTexto = NumeroPorExtenso(vInteiro);
                        // Milhões, bilhões... redondos levam "de": "um milhão de reais".
                        if (vInteiro >= 1000000 && vInteiro % 1000000 == 0)
                            vTexto += " de";
                        vTexto += vInteiro == 1 ? " real" : " reais";
                    }
                    if (vCentavos > 0)
                    {
                        if (vTexto != "")
                            vTexto += " e ";
                        vTexto += NumeroPorExtenso(vCentavos) + (vCentavos == 1 ? " centavo" : " centavos");
                    }
                    if (vTexto == "")
                        vTexto = "zero reais";
                }

                if (vNegativo)
                    vTexto = "menos " + vTexto;
                return vTexto;
            }

            private static string NumeroPorExtenso(long byNumero)
            {
                if (byNumero == 0)
                    return fUnidades[0];

                // Grupos de três algarismos, do menos para o mais significativo.
                System.Collections.Generic.List<int> vGrupos = new System.Collections.Generic.List<int>();
                while (byNumero > 0)
                {
                    vGrupos.Add((int)(byNumero % 1000));
                    byNumero /= 1000;
                }

                string vTexto = "";
                for (int vEscala = vGrupos.Count - 1; vEscala >= 0; vEscala--)
                {
                    int vGrupo = vGrupos[vEscala];
                    if (vGrupo == 0)
                        continue;

                    string vParte;
                    if (vEscala == 1 && vGrupo == 1)
                        vParte = "mil";
                    else
                    {
                        vParte = Centena(vGrupo);
                        if (vEscala > 0)
                            vParte += " " + (vGrupo == 1 ? fEscalaSingular[vEscala] : fEscalaPlural[vEscala]);
                    }

                    // "mil e cem", "mil e vinte", mas "mil duzentos e trinta".
                    if (vTexto != "")
                        vTexto += (vGrupo < 100 || vGrupo % 100 == 0) ? " e " : " ";
                    vTexto += vParte;
                }
                return vTexto;
            }

            private static string Centena(int byNumero)
            {
                if (byNumero == 100)
                    return "cem";

                int vCentena = byNumero / 100;
                int vResto = byNumero % 100;
                string vTexto = vCentena > 0 ? fCentenas[vCentena] : "";
                if (vResto > 0)
                {
                    string vDezena;
                    if (vResto < 20)
                        vDezena = fUnidades[vResto];
                    else
                        vDezena = fDezenas[vResto / 10] + (vResto % 10 > 0 ? " e " + fUnidades[vResto % 10] : "");
                    vTexto = vTexto == "" ? vDezena : vTexto + " e " + vDezena;
                }
                return vTexto;
            }
        }
        #endregion

        #region Documentos
        /// <summary>
        /// Confere os dígitos verificadores do CPF (11 dígitos) ou CNPJ (14 dígitos) do texto.
        /// Devolve 1 para CPF válido, 2 para CNPJ válido, -1 quando o texto não tem dígitos
        /// (nada a conferir) e 0 quando é inválido, depois de avisar o operador.
        /// </summary>
        public static int VerificaCGC_CPF(string byDocumento)
        {
            string vDoc = SoNumeros(byDocumento);
            if (vDoc == "")
                return -1;

            int vRetorno = 0;
            if (vDoc.Length == 11 && DigitosCPFValidos(vDoc))
                vRetorno = 1;
            else if (vDoc.Length == 14 && DigitosCNPJValidos(vDoc))
                vRetorno = 2;

            if (vRetorno == 0)
                MessageBox.Show((vDoc.Length == 14 ? "CNPJ" : vDoc.Length == 11 ? "CPF" : "CPF/CNPJ") + " Inválido !", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return vRetorno;
        }

        private static bool TodosIguais(string byDigitos)
        {
            return byDigitos.Trim(byDigitos[0]).Length == 0;
        }

        private static int DigitoModulo11(string byDigitos, int[] byPesos)
        {
            int vSoma = 0;
            for (int i = 0; i < byPesos.Length; i++)
                vSoma += (byDigitos[i] - '0') * byPesos[i];
            int vResto = vSoma % 11;
            return vResto < 2 ? 0 : 11 - vResto;
        }

        private static bool DigitosCPFValidos(string byCPF)
        {
            if (TodosIguais(byCPF))
                return false;
            int vDig1 = DigitoModulo11(byCPF, new[] { 10, 9, 8, 7, 6, 5, 4, 3, 2 });
            int vDig2 = DigitoModulo11(byCPF, new[] { 11, 10, 9, 8, 7, 6, 5, 4, 3, 2 });
            return byCPF[9] - '0' == vDig1 && byCPF[10] - '0' == vDig2;
        }

        private static bool DigitosCNPJValidos(string byCNPJ)
        {
            if (TodosIguais(byCNPJ))
                return false;
            int vDig1 = DigitoModulo11(byCNPJ, new[] { 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 });
            int vDig2 = DigitoModulo11(byCNPJ, new[] { 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 });
            return byCNPJ[12] - '0' == vDig1 && byCNPJ[13] - '0' == vDig2;
        }
        #endregion

        #region Inscrição Estadual
        /// <summary>
        /// Confere tamanho, prefixo e dígitos verificadores da inscrição estadual byIE para a UF
        /// byUF, pelas regras de cada Estado. Quando inválida, devolve false e o motivo em
        /// byMensagem.
        /// </summary>
        public static bool ValidaInscricaoEstadual(string byIE, string byUF, ref string byMensagem)
        {
            string vUF = (byUF ?? "").Trim().ToUpper();
            string vIE = (byIE ?? "").Trim().ToUpper();
            bool vProdutorRuralSP = vUF == "SP" && vIE.StartsWith("P");
            string d = SoNumeros(vIE);
            bool vOk;

            switch (vUF)
            {
                case "AC":
                    vOk = d.Length == 13 && d.StartsWith("01")
                        && Dig(d, 11) == Mod11Dez(Soma(d, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2))
                        && Dig(d, 12) == Mod11Dez(Soma(d, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2));
                    break;
                case "AL":
                    vOk = d.Length == 9 && d.StartsWith("24") && Dig(d, 8) == (Soma(d, 9, 8, 7, 6, 5, 4, 3, 2) * 10 % 11) % 10;
                    break;
                case "AP":
                    vOk = d.Length == 9 && d.StartsWith("03") && Dig(d, 8) == DigitoAP(d);
                    break;
                case "AM":
                    {
                        int vSoma = Soma(d, 9, 8, 7, 6, 5, 4, 3, 2);
                        vOk = d.Length == 9 && Dig(d, 8) == (vSoma < 11 ? 11 - vSoma : Mod11Padrao(vSoma));
                    }
                    break;
                case "BA":
                    vOk = (d.Length == 8 || d.Length == 9) && DigitosBAValidos(d);
                    break;
                case "CE":
                case "PB":
                case "PI":
                case "SE":
                    vOk = d.Length == 9 && Dig(d, 8) == Mod11Dez(Soma(d, 9, 8, 7, 6, 5, 4, 3, 2));
                    break;
                case "DF":
                    vOk = d.Length == 13 && d.StartsWith("07")
                        && Dig(d, 11) == Mod11Dez(Soma(d, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2))
                        && Dig(d, 12) == Mod11Dez(Soma(d, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2));
                    break;
                case "ES":
                case "SC":
                    vOk = d.Length == 9 && Dig(d, 8) == Mod11Padrao(Soma(d, 9, 8, 7, 6, 5, 4, 3, 2));
                    break;
                case "MA":
                    vOk = d.Length == 9 && d.StartsWith("12") && Dig(d, 8) == Mod11Padrao(Soma(d, 9, 8, 7, 6, 5, 4, 3, 2));
                    break;
                case "PA":
                    vOk = d.Length == 9 && d.StartsWith("15") && Dig(d, 8) == Mod11Padrao(Soma(d, 9, 8, 7, 6, 5, 4, 3, 2));
                    break;
                case "GO":
                    vOk = d.Length == 9 && (d.StartsWith("10") || d.StartsWith("11") || d.StartsWith("15") || d[0] == '2') && Dig(d, 8) == DigitoGO(d);
                    break;
                case "MT":
                    if (d.Length > 0 && d.Length < 11)
                        d = d.PadLeft(11, '0');
                    vOk = d.Length == 11 && Dig(d, 10) == Mod11Padrao(Soma(d, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2));
                    break;
                case "MS":
                    {
                        int vResto = Soma(d, 9, 8, 7, 6, 5, 4, 3, 2) % 11;
                        int vDigito = vResto == 0 ? 0 : (11 - vResto > 9 ? 0 : 11 - vResto);
                        vOk = d.Length == 9 && (d.StartsWith("28") || d.StartsWith("50")) && Dig(d, 8) == vDigito;
                    }
                    break;
                case "MG":
                    vOk = d.Length == 13 && DigitosMGValidos(d);
                    break;
                case "PR":
                    vOk = d.Length == 10
                        && Dig(d, 8) == Mod11Padrao(Soma(d, 3, 2, 7, 6, 5, 4, 3, 2))
                        && Dig(d, 9) == Mod11Padrao(Soma(d, 4, 3, 2, 7, 6, 5, 4, 3, 2));
                    break;
                case "PE":
                    if (d.Length == 14)
                    {
                        int vDigito = 11 - Soma(d, 5, 4, 3, 2, 1, 9, 8, 7, 6, 5, 4, 3, 2) % 11;
                        vOk = Dig(d, 13) == (vDigito > 9 ? vDigito - 10 : vDigito);
                    }
                    else
                        vOk = d.Length == 9
                            && Dig(d, 7) == Mod11Padrao(Soma(d, 8, 7, 6, 5, 4, 3, 2))
                            && Dig(d, 8) == Mod11Padrao(Soma(d, 9, 8, 7, 6, 5, 4, 3, 2));
                    break;
                case "RJ":
                    vOk = d.Length == 8 && Dig(d, 7) == Mod11Padrao(Soma(d, 2, 7, 6, 5, 4, 3, 2));
                    break;
                case "RN":
                    if (d.Length == 10)
                        vOk = d.StartsWith("20") && Dig(d, 9) == (Soma(d, 10, 9, 8, 7, 6, 5, 4, 3, 2) * 10 % 11) % 10;
                    else
                        vOk = d.Length == 9 && d.StartsWith("20") && Dig(d, 8) == (Soma(d, 9, 8, 7, 6, 5, 4, 3, 2) * 10 % 11) % 10;
                    break;
                case "RS":
                    vOk = d.Length == 10 && Dig(d, 9) == Mod11Dez(Soma(d, 2, 9, 8, 7, 6, 5, 4, 3, 2));
                    break;
                case "RO":
                    {
                        int vDigito = 11 - Soma(d, 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2) % 11;
                        vOk = d.Length == 14 && Dig(d, 13) == (vDigito > 9 ? vDigito - 10 : vDigito);
                    }
                    break;
                case "RR":
                    vOk = d.Length == 9 && d.StartsWith("24") && Dig(d, 8) == Soma(d, 1, 2, 3, 4, 5, 6, 7, 8) % 9;
                    break;
                case "SP":
                    if (vProdutorRuralSP)
                        vOk = d.Length == 12 && Dig(d, 8) == Soma(d, 1, 3, 4, 5, 6, 7, 8, 10) % 11 % 10;
                    else
                        vOk = d.Length == 12
                            && Dig(d, 8) == Soma(d, 1, 3, 4, 5, 6, 7, 8, 10) % 11 % 10
                            && Dig(d, 11) == Soma(d, 3, 2, 10, 9, 8, 7, 6, 5, 4, 3, 2) % 11 % 10;
                    break;
                case "TO":
                    if (d.Length == 11)
                    {
                        string vCategoria = d.Substring(2, 2);
                        string vBase = d.Substring(0, 2) + d.Substring(4);
                        vOk = (vCategoria == "01" || vCategoria == "02" || vCategoria == "03" || vCategoria == "99")
                            && Dig(vBase, 8) == Mod11Padrao(Soma(vBase, 9, 8, 7, 6, 5, 4, 3, 2));
                    }
                    else
                        vOk = d.Length == 9 && Dig(d, 8) == Mod11Padrao(Soma(d, 9, 8, 7, 6, 5, 4, 3, 2));
                    break;
                default:
                    byMensagem = "UF [" + vUF + "] inválida.";
                    return false;
            }

            if (!vOk)
                byMensagem = "Inscrição Estadual [" + byIE + "] inválida para o Estado [" + vUF + "].";
            return vOk;
        }

        private static int Dig(string byDigitos, int byPosicao)
        {
            return byDigitos[byPosicao] - '0';
        }

        /// <summary>
        /// Soma dos primeiros dígitos multiplicados pelos pesos, um peso por dígito.
        /// </summary>
        private static int Soma(string byDigitos, params int[] byPesos)
        {
            int vSoma = 0;
            for (int i = 0; i < byPesos.Length && i < byDigitos.Length; i++)
                vSoma += (byDigitos[i] - '0') * byPesos[i];
            return vSoma;
        }

        /// <summary>
        /// Resto 0 ou 1 dá 0; senão 11 - resto.
        /// </summary>
        private static int Mod11Padrao(int bySoma)
        {
            int vResto = bySoma % 11;
            return vResto < 2 ? 0 : 11 - vResto;
        }

        /// <summary>
        /// 11 - resto; 10 e 11 dão 0.
        /// </summary>
        private static int Mod11Dez(int bySoma)
        {
            int vDigito = 11 - bySoma % 11;
            return vDigito >= 10 ? 0 : vDigito;
        }

        private static int DigitoAP(string byDigitos)
        {
            long vNumero = long.Parse(byDigitos.Substring(0, 8));
            int vP = 0, vD = 0;
            if (vNumero >= 3000001 && vNumero <= 3017000)
            {
                vP = 5;
                vD = 0;
            }
            else if (vNumero >= 3017001 && vNumero <= 3019022)
            {
                vP = 9;
                vD = 1;
            }
            int vDigito = 11 - (vP + Soma(byDigitos, 9, 8, 7, 6, 5, 4, 3, 2)) % 11;
            if (vDigito == 10)
                return 0;
            if (vDigito == 11)
                return vD;
            return vDigito;
        }

        private static int DigitoGO(string byDigitos)
        {
            int vResto = Soma(byDigitos, 9, 8, 7, 6, 5, 4, 3, 2) % 11;
            if (vResto == 0)
                return 0;
            if (vResto == 1)
            {
                long vNumero = long.Parse(byDigitos.Substring(0, 8));
                return vNumero >= 10103105 && vNumero <= 10119997 ? 1 : 0;
            }
            return 11 - vResto;
        }

        /// <summary>
        /// Bahia: 8 ou 9 dígitos; o segundo dígito verificador (o último) é calculado primeiro e
        /// entra no cálculo do primeiro. Módulo 10 quando o primeiro dígito (o segundo, nas de 9)
        /// é 0-5 ou 8, senão módulo 11.
        /// </summary>
        private static bool DigitosBAValidos(string byDigitos)
        {
            int vTam = byDigitos.Length;
            int vBase = vTam - 2;
            char vTipo = vTam == 8 ? byDigitos[0] : byDigitos[1];
            int vModulo = "0123458".IndexOf(vTipo) >= 0 ? 10 : 11;

            int vSoma2 = 0;
            for (int i = 0; i < vBase; i++)
                vSoma2 += (byDigitos[i] - '0') * (vBase + 1 - i);
            int vDig2 = DigitoBA(vSoma2, vModulo);

            int vSoma1 = 0;
            for (int i = 0; i < vBase; i++)
                vSoma1 += (byDigitos[i] - '0') * (vBase + 2 - i);
            vSoma1 += vDig2 * 2;
            int vDig1 = DigitoBA(vSoma1, vModulo);

            return Dig(byDigitos, vBase) == vDig1 && Dig(byDigitos, vBase + 1) == vDig2;
        }

        private static int DigitoBA(int bySoma, int byModulo)
        {
            int vResto = bySoma % byModulo;
            if (byModulo == 10)
                return vResto == 0 ? 0 : 10 - vResto;
            return vResto < 2 ? 0 : 11 - vResto;
        }

        /// <summary>
        /// Minas Gerais: o primeiro dígito usa os 11 primeiros com um 0 depois do código do
        /// município (3 primeiros), pesos 1 e 2 alternados somando os algarismos dos produtos; o
        /// segundo é módulo 11 sobre os 12 primeiros.
        /// </summary>
        private static bool DigitosMGValidos(string byDigitos)
        {
            string vBase = byDigitos.Substring(0, 3) + "0" + byDigitos.Substring(3, 8);
            int vSoma = 0;
            for (int i = 0; i < vBase.Length; i++)
            {
                int vProduto = (vBase[i] - '0') * (i % 2 == 0 ? 1 : 2);
                vSoma += vProduto / 10 + vProduto % 10;
            }
            int vDig1 = (10 - vSoma % 10) % 10;
            int vDig2 = Mod11Padrao(Soma(byDigitos, 3, 2, 11, 10, 9, 8, 7, 6, 5, 4, 3, 2));
            return Dig(byDigitos, 11) == vDig1 && Dig(byDigitos, 12) == vDig2;
        }
        #endregion

        #region Cursor
        public static void CursorMousePensando()
        {
            Cursor.Current = Cursors.WaitCursor;
            Application.UseWaitCursor = true;
        }

        public static void CursorMouseDefault()
        {
            Application.UseWaitCursor = false;
            Cursor.Current = Cursors.Default;
        }
        #endregion

        #region Funções delegadas
        /// <summary>
        /// Chama a função registrada (glDelegateFuncao), quando há uma.
        /// </summary>
        public static void ExecutaFuncaoDelegada(Action byFuncao)
        {
            byFuncao?.Invoke();
        }
        #endregion

        #region Pastas
        /// <summary>
        /// Pasta byPasta ao lado do executável, criada quando não existe (sem barra no fim).
        /// </summary>
        public static string GetCurrentPathExeOrCreate(string byPasta)
        {
            string vCaminho = Path.Combine(Application.StartupPath, byPasta);
            if (!Directory.Exists(vCaminho))
                Directory.CreateDirectory(vCaminho);
            return vCaminho;
        }

        /// <summary>
        /// Pasta de trabalho byPastaBase\byPastaTipo\byFilial ao lado do executável, criada
        /// quando não existe; termina com o separador, pronta para o nome do arquivo.
        /// </summary>
        public static string MontaCaminhoArquivo(string byPastaBase, string byPastaTipo, string byFilial)
        {
            string vCaminho = GetCurrentPathExeOrCreate(byPastaBase);
            if (!string.IsNullOrEmpty(byPastaTipo))
                vCaminho = Path.Combine(vCaminho, byPastaTipo);
            if (!string.IsNullOrEmpty(byFilial))
                vCaminho = Path.Combine(vCaminho, byFilial);
            if (!Directory.Exists(vCaminho))
                Directory.CreateDirectory(vCaminho);
            return vCaminho + Path.DirectorySeparatorChar;
        }
        #endregion
    }
}
