/*
 * Fetches company registration data for a CNPJ number from an HTTP JSON endpoint and maps it onto
 * plain data classes. ConsultarCNPJ is the entry point. It passes the number to a private fetch
 * helper, which strips it to digits, appends it to the configured base address and downloads the
 * body, turning every failure into an empty string. The body is then deserialized into
 * CNPJAPIResponse, whose nested Empresa, Estabelecimento, Simples and Socio objects mirror the
 * JSON tree. The outcome is reported through message strings rather than by throwing, and all
 * service instances share one static HttpClient.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using System.Net.Http;
using System.Text.RegularExpressions;

/// <summary>
/// Code and description pair reused for many classified fields of the response. DataAlt is the only
/// nullable date in the model, so a JSON null here deserializes. A null in any non-nullable
/// DateTime field elsewhere makes System.Text.Json throw JsonException, which ConsultarCNPJ reports
/// together with the raw body.
/// </summary>
public class CodigoDescricao
{
    [System.Text.Json.Serialization.JsonPropertyName("Codigo")]
    public int Codigo { get; set; }
    [System.Text.Json.Serialization.JsonPropertyName("Descricao")]
    public string Descricao { get; set; }
    [System.Text.Json.Serialization.JsonPropertyName("DataAlt")]
    public DateTime? DataAlt { get; set; }
}

/// <summary>
/// Two timestamps read from the response root. Both are required DateTime values, so a missing
/// property leaves DateTime.MinValue, while a JSON null fails deserialization.
/// </summary>
public class DataAtualizacao
{
    [System.Text.Json.Serialization.JsonPropertyName("Compumate")]
    public DateTime Compumate { get; set; }
    [System.Text.Json.Serialization.JsonPropertyName("Receita")]
    public DateTime Receita { get; set; }
}

public class CNAESecundario
{
    [System.Text.Json.Serialization.JsonPropertyName("Codigo")]
    public int Codigo { get; set; }
    [System.Text.Json.Serialization.JsonPropertyName("Descricao")]
    public string Descricao { get; set; }
}

public class Municipio
{
    [System.Text.Json.Serialization.JsonPropertyName("Codigo")]
    public int Codigo { get; set; }
    [System.Text.Json.Serialization.JsonPropertyName("Descricao")]
    public string Descricao { get; set; }
    [System.Text.Json.Serialization.JsonPropertyName("DataAlt")]
    public DateTime DataAlt { get; set; }
}

public class Pais
{
    [System.Text.Json.Serialization.JsonPropertyName("Codigo")]
    public int Codigo { get; set; }
    [System.Text.Json.Serialization.JsonPropertyName("Descricao")]
    public string Descricao { get; set; }
    [System.Text.Json.Serialization.JsonPropertyName("DataAlt")]
    public DateTime DataAlt { get; set; }
}

/// <summary>
/// One partner entry from the Socios array. DataEntradaSociedade arrives both as a DateTime and as
/// a separate long FileTime field; both are kept exactly as sent, and nothing here checks that they
/// agree.
/// </summary>
public class Socio
{
    [System.Text.Json.Serialization.JsonPropertyName("CnpjBasico")]
    public string CnpjBasico { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("IdentificadorDeSocio")]
    public CodigoDescricao IdentificadorDeSocio { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("NomeDoSocio")]
    public string NomeDoSocio { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("CnpjCpfSocio")]
    public string CnpjCpfSocio { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("QualificacaoDoSocio")]
    public CodigoDescricao QualificacaoDoSocio { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("DataEntradaSociedade")]
    public DateTime DataEntradaSociedade { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("DataEntradaSociedadeFileTime")]
    public long DataEntradaSociedadeFileTime { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("Pais")]
    public Pais Pais { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("RepresentanteLegal")]
    public string RepresentanteLegal { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("NomeDoRepresentante")]
    public string NomeDoRepresentante { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("QualificacaoDoRepresentanteLegal")]
    public CodigoDescricao QualificacaoDoRepresentanteLegal { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("FaixaEtaria")]
    public CodigoDescricao FaixaEtaria { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("DataAlt")]
    public DateTime DataAlt { get; set; }
}

public class PorteDaEmpresa
{
    [System.Text.Json.Serialization.JsonPropertyName("Codigo")]
    public int Codigo { get; set; }
    [System.Text.Json.Serialization.JsonPropertyName("Descricao")]
    public string Descricao { get; set; }
}

/// <summary>
/// Company-level data. CapitalSocial is a decimal, so under the default number handling used here
/// the JSON value must be a plain number; a quoted number fails deserialization.
/// </summary>
public class Empresa
{
    [System.Text.Json.Serialization.JsonPropertyName("CnpjBasico")]
    public string CnpjBasico { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("RazaoSocial")]
    public string RazaoSocial { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("NaturezaJuridica")]
    public CodigoDescricao NaturezaJuridica { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("QualificacaoDoResponsavel")]
    public CodigoDescricao QualificacaoDoResponsavel { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("CapitalSocial")]
    public decimal CapitalSocial { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("PorteDaEmpresa")]
    public PorteDaEmpresa PorteDaEmpresa { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("EnteFederativoResponsavel")]
    public string EnteFederativoResponsavel { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("DataAlt")]
    public DateTime DataAlt { get; set; }
}

/// <summary>
/// Unlike the other classes, its dates are strings, so any text is accepted without parsing. The
/// matching FileTime longs are stored beside them unchanged.
/// </summary>
public class Simples
{
    [System.Text.Json.Serialization.JsonPropertyName("CnpjBasico")]
    public string CnpjBasico { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("OpcaoPeloSimples")]
    public string OpcaoPeloSimples { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("DataOpcaoPeloSimples")]
    public string DataOpcaoPeloSimples { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("DataOpcaoPeloSimplesFileTime")]
    public long DataOpcaoPeloSimplesFileTime { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("DataDeExclusaoDoSimples")]
    public string DataDeExclusaoDoSimples { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("DataDeExclusaoDoSimplesFileTime")]
    public long DataDeExclusaoDoSimplesFileTime { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("OpcaoPeloMei")]
    public string OpcaoPeloMei { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("DataOpcaoPeloMei")]
    public string DataOpcaoPeloMei { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("DataOpcaoPeloMeiFileTime")]
    public long DataOpcaoPeloMeiFileTime { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("DataDeExclusaodoMei")]
    public string DataDeExclusaodoMei { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("DataDeExclusaodoMeiFileTime")]
    public long DataDeExclusaodoMeiFileTime { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("DataAlt")]
    public DateTime DataAlt { get; set; }
}


/// <summary>
/// A single establishment identified by the full Cnpj, which the JSON also splits into CnpjBasico,
/// CnpjOrdem and CnpjDv. Secondary activity codes arrive here as one string, while the root
/// CNAESecundarios list carries them as separate code and description objects.
/// </summary>
public class Estabelecimento
{
    [System.Text.Json.Serialization.JsonPropertyName("Cnpj")]
    public string Cnpj { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("CnpjBasico")]
    public string CnpjBasico { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("CnpjOrdem")]
    public string CnpjOrdem { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("CnpjDv")]
    public string CnpjDv { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("IdentificadorMatrizFilial")]
    public CodigoDescricao IdentificadorMatrizFilial { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("NomeFantasia")]
    public string NomeFantasia { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("SituacaoCadastral")]
    public CodigoDescricao SituacaoCadastral { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("DataSituacaoCadastral")]
    public DateTime DataSituacaoCadastral { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("DataSituacaoCadastralFileTime")]
    public long DataSituacaoCadastralFileTime { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("MotivoSituacaoCadastral")]
    public CodigoDescricao MotivoSituacaoCadastral { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("NomeCidadeNoExterior")]
    public string NomeCidadeNoExterior { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("Pais")]
    public Pais Pais { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("DataInicioAtividade")]
    public DateTime DataInicioAtividade { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("DataInicioAtividadeFileTime")]
    public long DataInicioAtividadeFileTime { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("CnaeFiscalPrincipal")]
    public string CnaeFiscalPrincipal { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("CnaeFiscalSecundaria")]
    public string CnaeFiscalSecundaria { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("TipoLogradouro")]
    public string TipoLogradouro { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("Logradouro")]
    public string Logradouro { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("Numero")]
    public string Numero { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("Complemento")]
    public string Complemento { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("Bairro")]
    public string Bairro { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("Cep")]
    public string Cep { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("Uf")]
    public string Uf { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("Municipio")]
    public Municipio Municipio { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("Ddd1")]
    public string Ddd1 { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("Telefone1")]
    public string Telefone1 { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("Ddd2")]
    public string Ddd2 { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("Telefone2")]
    public string Telefone2 { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("DddFax")]
    public string DddFax { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("Fax")]
    public string Fax { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("CorreioEletronico")]
    public string CorreioEletronico { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("SituacaoEspecial")]
    public string SituacaoEspecial { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("DataSituacaoEspecial")]
    public string DataSituacaoEspecial { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("DataSituacaoEspecialFileTime")]
    public long DataSituacaoEspecialFileTime { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("DataAlt")]
    public DateTime DataAlt { get; set; }
}

/// <summary>
/// Root of the deserialized body, and also the object handed back to callers in every outcome,
/// including failures.
/// </summary>
public class CNPJAPIResponse
{
    /// <summary>
    /// Bound to the JSON property Erro. ConsultarCNPJ treats the value ERRO, in any letter case, as
    /// a failed lookup.
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("Erro")]
    public string ErroApi { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("DataAtualizacao")]
    public DataAtualizacao DataAtualizacao { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("CNAESecundarios")]
    public List<CNAESecundario> CNAESecundarios { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("Estabelecimento")]
    public Estabelecimento Estabelecimento { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("Empresa")]
    public Empresa Empresa { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("Simples")]
    public Simples Simples { get; set; }

    [System.Text.Json.Serialization.JsonPropertyName("Socios")]
    public List<Socio> Socios { get; set; }

    /// <summary>
    /// Declared as object, so System.Text.Json stores whatever arrives here as a JsonElement
    /// without interpreting it.
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("SituacaoTributaria")]
    public object SituacaoTributaria { get; set; }

    /// <summary>
    /// Carries failure text. It has no name attribute, but the case-insensitive option still binds
    /// a matching JSON property if the body sends one.
    /// </summary>
    public string MensagemErro { get; set; }
    /// <summary>
    /// Filled from the root Mensagem property after deserialization; on the failure path it is also
    /// appended to MensagemErro.
    /// </summary>
    public string MensagemCompumate { get; set; }
    /// <summary>
    /// On success ConsultarCNPJ overwrites any value deserialized into this property with its own
    /// text; on the failure path the deserialized value is kept.
    /// </summary>
    public string Mensagem { get; set; }
}

public class CNPJService
{
    /// <summary>
    /// One client for the whole process. Each request clears and re-adds the default headers before
    /// sending, so those headers are reset on every call.
    /// </summary>
    static readonly HttpClient _httpClient = new HttpClient();

    /// <summary>
    /// Every path returns a CNPJAPIResponse instead of throwing. An empty body sets Mensagem only.
    /// An unparsable body or the ERRO flag sets MensagemErro. Otherwise Mensagem holds the success
    /// text and the data objects are filled.
    /// </summary>
    public async Task<CNPJAPIResponse> ConsultarCNPJ(string byCNPJPesquisar)
    {
        CNPJAPIResponse mRetorno = new CNPJAPIResponse();
        string mJSONContent = string.Empty;
        try
        {
            // The helper swallows its own request errors and returns an empty string, so network
            // failures, timeouts and non-success status codes all end in the empty-response branch
            // below.
            mJSONContent = await ConsultarCNPJPaginaCompumate(byCNPJPesquisar);
            if (string.IsNullOrWhiteSpace(mJSONContent))
            {
                mRetorno.Mensagem = "Não foi possível pesquisar este documento! Resposta vazia da API.";
                return mRetorno;
            }

            // Replaces the initial object. A body of literal null gives null. Malformed JSON or a
            // type mismatch throws JsonException, leaving mRetorno as the empty object created
            // above.
            mRetorno = JsonSerializer.Deserialize<CNPJAPIResponse>(mJSONContent, new JsonSerializerOptions
            {
                PropertyNameCaseInsensitive = true // Ignora a diferença entre maiúsculas e minúsculas
            });

            // The body is parsed a second time only to read the root Mensagem string. The null
            // check on mRetorno must come first: a literal null root is not an object, and
            // TryGetProperty on it would throw InvalidOperationException.
            using (JsonDocument mDoc = JsonDocument.Parse(mJSONContent))
            {

                if (mRetorno != null && mDoc.RootElement.TryGetProperty("Mensagem", out JsonElement mensagemElement))
                {
                    // If Mensagem is present but neither a string nor null, GetString throws
                    // InvalidOperationException, which the general handler below reports.
                    mRetorno.MensagemCompumate = mensagemElement.GetString();
                }
            }


            // Verificar se a propriedade "Erro" corresponde "ERRO" que vem da api
            if (mRetorno == null || mRetorno.ErroApi?.ToUpper() == "ERRO")
            {
                // A literal null body reaches here with no object, so a fresh one is created to
                // carry the error. Example: Erro = "erro" upper-cases to ERRO and takes this
                // branch, while a missing Erro gives null, which compares unequal and continues to
                // success.
                if (mRetorno == null)
                    mRetorno = new CNPJAPIResponse();
                mRetorno.MensagemErro = "Não foi possível pesquisar este documento!";
                if (!string.IsNullOrEmpty(mRetorno.MensagemCompumate))
                {
                    mRetorno.MensagemCompumate = mRetorno.MensagemCompumate;
                    // The API text goes on its own line after the generic failure sentence.
                    mRetorno.MensagemErro += Environment.NewLine + mRetorno.MensagemCompumate;
                }
                return mRetorno;
            }
            mRetorno.Mensagem = "Pesquisa realizada com sucesso!";
            return mRetorno;

        }
        catch (HttpRequestException ex)
        {
            // These handlers return whatever mRetorno holds at that moment, so any data already
            // deserialized stays in the result beside the error text.
            mRetorno.MensagemErro = "Erro de comunicação com a API: " + ex.Message;
            return mRetorno;
        }
        catch (JsonException ex)
        {
            // The raw body follows a blank line, so the unparsable content can be inspected from
            // the message itself.
            mRetorno.MensagemErro = "Erro ao processar o JSON: " + ex.Message + Environment.NewLine + Environment.NewLine + mJSONContent;
            return mRetorno;
        }
        catch (Exception ex)
        {
            mRetorno.MensagemErro = "Ocorreu um erro inesperado: " + ex.Message;
            return mRetorno;
        }
    }

    /// <summary>
    /// Builds the request address and downloads the body as a string, returning an empty string on
    /// any exception.
    /// </summary>
    private async Task<string> ConsultarCNPJPaginaCompumate(string byDocumento)
    {
        // Only ASCII digits are kept, e.g. 12.345.678/0001-90 becomes 12345678000190, so masked
        // and unmasked input request the same address.
        byDocumento = SoNumeros(byDocumento);

        // The digits are appended with no separator, so the CNPJServiceURL setting must already
        // end with whatever precedes the number. A missing setting yields null, and null plus the
        // digits is just the digits.
        string mUrl = System.Configuration.ConfigurationManager.AppSettings["CNPJServiceURL"] + byDocumento;

        try
        {
            // Clearing before adding keeps exactly one Accept header; without the Clear, each call
            // would add another value to the shared client.
            _httpClient.DefaultRequestHeaders.Clear();
            _httpClient.DefaultRequestHeaders.Add("Accept", "application/json");

            // GetStringAsync throws HttpRequestException for a non-success status code, so an
            // error status never yields a body here.
            string mRespAss = await _httpClient.GetStringAsync(mUrl);

            return mRespAss;
        }
        catch (HttpRequestException ex)
        {
            Console.WriteLine("Erro na requisição HTTP: " + ex.Message);
            return string.Empty;
        }
        catch (TaskCanceledException ex) when (ex.CancellationToken.IsCancellationRequested)
        {
            // The filter matches only when the exception's token reports cancellation. Other
            // TaskCanceledExceptions fall through to the general handler, which also returns an
            // empty string.
            Console.WriteLine("Requisição HTTP cancelada (timeout ou cancelamento): " + ex.Message);
            return string.Empty;
        }
        catch (Exception ex)
        {
            Console.WriteLine("Erro inesperado durante a requisição web: " + ex.Message);
            return string.Empty;
        }
    }
    /// <summary>
    /// Null or empty input gives an empty string without calling Regex.
    /// </summary>
    private string SoNumeros(string input)
    {
        if (string.IsNullOrEmpty(input))
        {
            return string.Empty;
        }
        return Regex.Replace(input, @"[^0-9]", "");
    }
}
