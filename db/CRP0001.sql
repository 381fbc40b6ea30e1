-- CRP0001: the branches and the receivables of company 0001, as SQL Server script.
-- The stand-in stubs/Servico creates CRP0001 from this script (SQLite).

CREATE TABLE Filial (
    Codigo INT NOT NULL PRIMARY KEY,
    Nome VARCHAR(100),
    RazaoSocial VARCHAR(100),
    UF VARCHAR(20),
    Documento VARCHAR(20),
    IE VARCHAR(20),
    Cidade VARCHAR(100),
    Endereco VARCHAR(100),
    NumeroEndereco VARCHAR(20),
    Bairro VARCHAR(100),
    Fone VARCHAR(20),
    LogoBase64 VARCHAR(MAX),
    Inativo INT,
    NFCeToken VARCHAR(100),
    NFCeQRCodeVersao VARCHAR(20),
    NFSeLayout INT,
    RemotoSerie VARCHAR(20),
    DataInicialCC DATETIME,
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE TipoContas (
    Codigo INT NOT NULL PRIMARY KEY,
    Grupo INT,
    ImprimeBoleto INT,
    Nome VARCHAR(100),
    SolicitarDigitacaoCheque INT,
    TipoAcao INT,
    somaduplicata INT,
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE Titulo (
    Bloqueado INT,
    Controle FLOAT NOT NULL PRIMARY KEY,
    ControleNota FLOAT,
    Filial INT,
    Forcli INT,
    Nivel INT,
    Parcelas INT,
    RecPag INT,
    Serie VARCHAR(100),
    Titulo VARCHAR(100),
    ValorTitulo DECIMAL(18,2),
    Portador INT,
    Vendedor INT,
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE TituloParcelas (
    Bordero INT,
    CodigoOperadoraCartao INT,
    Comentario VARCHAR(100),
    Controle FLOAT,
    ControleTitulo FLOAT,
    Credito INT,
    Data DATETIME,
    DataVcto DATETIME,
    Debito INT,
    ECF INT,
    FilialOrigem INT,
    Parcela INT,
    Portador INT,
    Terminal INT,
    Tipo INT,
    Valor DECIMAL(18,2),
    Bloqueado INT,
    Campo VARCHAR(100),
    CentroIntegracao INT,
    ChaveOrigem FLOAT,
    CodHistoricoCTB INT,
    ControleAux FLOAT,
    ControleNota FLOAT,
    ControleOrigemParcela FLOAT,
    ControlePgto FLOAT,
    DataCompetencia DATETIME,
    DataContabil DATETIME,
    Filial INT,
    Forcli INT,
    Parcelas INT,
    Pix INT,
    ProtocoloBanco VARCHAR(100),
    RecPag INT,
    Serie VARCHAR(100),
    Situacao INT,
    TEFTransacaoControle FLOAT,
    Titulo VARCHAR(100),
    TituloParcelasControle FLOAT,
    Troco DECIMAL(18,2),
    ValorTitulo DECIMAL(18,2),
    Vendedor INT,
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

