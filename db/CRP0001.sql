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
    EmpresaCTB INT,
    UsarNFE INT,
    UsarCTE INT,
    HorarioVerao INT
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
    Campo VARCHAR(100),
    CentroIntegracao INT,
    ChaveOrigem FLOAT,
    CodHistoricoCTB INT,
    ControleAux FLOAT,
    ControleOrigemParcela FLOAT,
    ControlePgto FLOAT,
    DataCompetencia DATETIME,
    DataContabil DATETIME,
    Pix INT,
    ProtocoloBanco VARCHAR(100),
    Situacao INT,
    TEFTransacaoControle FLOAT,
    TituloParcelasControle FLOAT,
    Troco DECIMAL(18,2),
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
    DataTransmissao DATETIME,
    Portador INT,
    Situacao INT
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

-- VerificaLimiteDescontoLiquidacao operador, idTerminal, totalLiquidar, opcao, @Aprovado OUTPUT, @PercDesconto OUTPUT:
-- the discount the settlement gives on the marked instalments of the statement (ExtratoCC of the screen), as a
-- percentage of their balance; @Aprovado 1 when it exceeds the operator's limit (Operador.DescontoMaximoLiquidacao).
CREATE PROCEDURE VerificaLimiteDescontoLiquidacao
    @Operador INT,
    @IDTerminal FLOAT,
    @TotalLiquidar DECIMAL(18,2),
    @Opcao INT,
    @Aprovado INT OUTPUT,
    @PercDesconto MONEY OUTPUT
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Saldo DECIMAL(18,2), @Limite DECIMAL(18,2)
    SET @Aprovado = 0
    SET @PercDesconto = 0
    SELECT @Saldo = ISNULL(SUM(SaldoParcela), 0) FROM ExtratoCC WHERE IDTerminal = @IDTerminal AND (PgtoComJuro <> 0 OR PgtoSemJuro <> 0)
    IF ISNULL(@Saldo, 0) <= 0 OR @TotalLiquidar >= @Saldo RETURN
    SET @PercDesconto = ROUND((@Saldo - @TotalLiquidar) * 100.0 / @Saldo, 2)
    SELECT @Limite = ISNULL(DescontoMaximoLiquidacao, 0) FROM GERAL..Operador WHERE Codigo = @Operador
    IF @PercDesconto > ISNULL(@Limite, 0)
        SET @Aprovado = 1
END
GO

-- Liquidar terminal, filialOrigem, filial, idTerminal, totalPago, totalLiquidar, trocoJuro, valorTroco, 'nsus', 'autoNumeros':
-- settles the instalments marked in the screen's statement rows (ExtratoCC, by due date) with the payments typed
-- (LiquidacaoTemp of the same screen): each instalment gets a payment row (TituloParcelas of the first payment's
-- kind and bearer) of the amount to pay (APagar when set, else the balance with or without the late interest, as
-- marked), preceded by an interest row (TipoContas 3) when the interest is paid; payments stop at the total paid.
-- The typed payments are then cleared.
CREATE PROCEDURE Liquidar
    @Terminal INT,
    @FilialOrigem INT,
    @Filial INT,
    @IDTerminal FLOAT,
    @TotalPago DECIMAL(18,2),
    @TotalLiquidar DECIMAL(18,2),
    @TrocoJuro INT,
    @ValorTroco DECIMAL(18,2),
    @TEFNSUs VARCHAR(MAX),
    @AutoNumeros VARCHAR(MAX)
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Tipo INT, @Portador INT, @Situacao INT, @Comentario VARCHAR(100), @Resta DECIMAL(18,2)
    DECLARE @Auto INT, @ControleTitulo FLOAT, @Parcela INT, @Valor DECIMAL(18,2), @Juro DECIMAL(18,2), @ComJuro INT, @Linha FLOAT

    SELECT TOP 1 @Tipo = Tipo, @Portador = ISNULL(Portador, 0), @Situacao = ISNULL(Situacao, 0), @Comentario = ISNULL(Comentario, '')
    FROM LiquidacaoTemp WHERE IDTerminal = @IDTerminal ORDER BY AutoNumero
    IF @Tipo IS NULL SET @Tipo = 2
    SET @Resta = CASE WHEN ISNULL(@TotalPago, 0) > 0 THEN @TotalPago ELSE @TotalLiquidar END
    IF ISNULL(@ValorTroco, 0) > 0 SET @Resta = @Resta - @ValorTroco

    SET @Auto = -1
    WHILE @Resta > 0
    BEGIN
        SET @ControleTitulo = NULL
        SELECT TOP 1 @Auto = AutoNumero, @ControleTitulo = ControleTitulo, @Parcela = Parcela, @Juro = ISNULL(JuroAtraso, 0),
            @ComJuro = CASE WHEN PgtoComJuro <> 0 THEN 1 ELSE 0 END,
            @Valor = CASE WHEN ISNULL(APagar, 0) > 0 THEN APagar WHEN PgtoComJuro <> 0 THEN SaldoParcela ELSE SaldoParcela - ISNULL(JuroAtraso, 0) END
        FROM ExtratoCC
        WHERE IDTerminal = @IDTerminal AND (PgtoComJuro <> 0 OR PgtoSemJuro <> 0) AND AutoNumero > @Auto
        ORDER BY AutoNumero
        IF @ControleTitulo IS NULL BREAK
        IF @Valor > @Resta SET @Valor = @Resta
        IF @Valor <= 0 CONTINUE

        IF @ComJuro = 1 AND @Juro > 0
        BEGIN
            EXEC GERAL..RetornaID @Linha OUTPUT
            INSERT INTO TituloParcelas (Controle, ControleTitulo, Parcela, Tipo, Valor, Data, DataVcto, FilialOrigem, Portador, Situacao, Comentario,
                Terminal, DataAlt, DataTransmissao)
            SELECT @Linha, @ControleTitulo, @Parcela, 3, @Juro, CONVERT(DATE, GETDATE()), MIN(DataVcto), @FilialOrigem, @Portador, @Situacao, 'Juros',
                @Terminal, GETDATE(), GETDATE()
            FROM TituloParcelas WHERE ControleTitulo = @ControleTitulo AND Parcela = @Parcela
        END

        EXEC GERAL..RetornaID @Linha OUTPUT
        INSERT INTO TituloParcelas (Controle, ControleTitulo, Parcela, Tipo, Valor, Data, DataVcto, FilialOrigem, Portador, Situacao, Comentario,
            Terminal, DataAlt, DataTransmissao)
        SELECT @Linha, @ControleTitulo, @Parcela, @Tipo, @Valor, CONVERT(DATE, GETDATE()), MIN(DataVcto), @FilialOrigem, @Portador, @Situacao, @Comentario,
            @Terminal, GETDATE(), GETDATE()
        FROM TituloParcelas WHERE ControleTitulo = @ControleTitulo AND Parcela = @Parcela
        SET @Resta = @Resta - @Valor
    END

    DELETE FROM LiquidacaoTemp WHERE IDTerminal = @IDTerminal
END
GO
