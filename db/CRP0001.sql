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
    DataTransmissao DATETIME,
    Enquadramento INT,
    EmpresaCTB INT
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


-- ExtratoCC: the customer statement's work rows, one set per screen (IDTerminal = the screen's random key);
-- filled by GERAL's procedure ExtratoCliente, read and marked by FrmExtratoCliente.
CREATE TABLE ExtratoCC (
    AutoNumero INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IDTerminal FLOAT,
    Controle FLOAT,
    ControleTitulo FLOAT,
    ControleTituloParcelas FLOAT,
    Forcli INT,
    NomeForcli VARCHAR(100),
    Filial INT,
    FilialOrigem INT,
    Data DATETIME,
    Titulo VARCHAR(100),
    Serie VARCHAR(100),
    Parcela INT,
    Parc VARCHAR(20),
    Tipo INT,
    NomeTipo VARCHAR(100),
    DataVcto DATETIME,
    Valor DECIMAL(18,2),
    DataPgto DATETIME,
    TipoPgto VARCHAR(100),
    ValorPago DECIMAL(18,2),
    Saldo DECIMAL(18,2),
    SaldoParcela DECIMAL(18,2),
    JuroAtraso DECIMAL(18,2),
    Juro DECIMAL(18,2),
    Desconto DECIMAL(18,2),
    SaldoFinal DECIMAL(18,2),
    DiasAtraso INT,
    Protestado INT,
    Comentario VARCHAR(100),
    NomePortador VARCHAR(100),
    NomeSituacao VARCHAR(100),
    NomeVendedor VARCHAR(100),
    FormaPgtoNome VARCHAR(100),
    NomeProduto VARCHAR(MAX),
    Cor VARCHAR(20),
    PgtoComJuro INT,
    PgtoSemJuro INT,
    APagar DECIMAL(18,2),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

-- LiquidacaoTemp: the payments typed in the settlement screen (FrmLiquidacao / FrmLiquidacaoItem), per screen.
CREATE TABLE LiquidacaoTemp (
    AutoNumero INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IDTerminal BIGINT,
    DataPgto DATETIME,
    Tipo INT,
    Valor DECIMAL(18,2),
    Portador INT,
    Situacao INT,
    Comentario VARCHAR(100),
    Debito INT,
    Credito INT,
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

-- ExtratoClienteTotais periodo, filial, forcli, dataI, dataF, recPag: the statement's totals by situation
-- (Codigo 0 paid, 2 to fall due, 3 overdue; Cont = instalments, Valor = amount). An instalment's amount is the
-- sum of its rows that add (TipoContas.TipoAcao > 0), its payment the sum of those that subtract.
CREATE PROCEDURE ExtratoClienteTotais
    @Periodo INT,
    @Filial INT,
    @Forcli INT,
    @DataI DATETIME,
    @DataF DATETIME,
    @RecPag INT
AS
BEGIN
    SET NOCOUNT ON
    SELECT Titulo.Controle AS ControleTitulo, TituloParcelas.Parcela,
        MIN(TituloParcelas.DataVcto) AS DataVcto, MIN(TituloParcelas.Data) AS Data,
        SUM(CASE WHEN TipoContas.TipoAcao > 0 THEN TituloParcelas.Valor ELSE 0 END) AS Valor,
        SUM(CASE WHEN TipoContas.TipoAcao < 0 THEN TituloParcelas.Valor ELSE 0 END) AS Pago
    INTO #Parcelas
    FROM Titulo
    INNER JOIN TituloParcelas ON Titulo.Controle = TituloParcelas.ControleTitulo
    INNER JOIN TipoContas ON TituloParcelas.Tipo = TipoContas.Codigo
    WHERE (@Forcli = 0 OR Titulo.Forcli = @Forcli)
        AND (@Filial = 0 OR Titulo.Filial = @Filial)
        AND ISNULL(Titulo.RecPag, 0) = @RecPag
    GROUP BY Titulo.Controle, TituloParcelas.Parcela

    SELECT '0' AS Codigo, COUNT(0) AS Cont, ISNULL(SUM(Pago), 0) AS Valor FROM #Parcelas WHERE Pago > 0 AND Pago >= Valor
    UNION ALL
    SELECT '2', COUNT(0), ISNULL(SUM(Valor - Pago), 0) FROM #Parcelas WHERE Valor > Pago AND DataVcto >= CONVERT(DATE, GETDATE())
    UNION ALL
    SELECT '3', COUNT(0), ISNULL(SUM(Valor - Pago), 0) FROM #Parcelas WHERE Valor > Pago AND DataVcto < CONVERT(DATE, GETDATE())

    DROP TABLE #Parcelas
END
GO
