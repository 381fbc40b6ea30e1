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

-- ExtratoClienteTotais periodo, filial, forcli, dataI, dataF, recPag: the statement's totals under the captions of the
-- screen's boxes txtCont/txtVal 0-6 (Cont = instalments, Valor = amount): 0 Total de Compras (the instalments' amounts),
-- 1 À Vista/Outros (the part of kinds other than group 1), 2 A Prazo (the part of group 1, duplicatas), 3 Pago no Prazo
-- and 4 Pago em Atraso (paid instalments by their last payment date against the due date), 5 Vencido não Pago and
-- 6 A Vencer (the balance of the open ones by due date). An instalment's amount is the sum of its rows that add
-- (TipoContas.TipoAcao > 0), its payment the sum of those that subtract. The same codes 3-6 colour the statement's rows.
-- The late interest a settlement books on an instalment (Liquidar's rows of kind 3) is owed with it, but is no
-- purchase: 0 and 1 leave it out.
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
        SUM(CASE WHEN TipoContas.TipoAcao > 0 AND TipoContas.Grupo = 1 THEN TituloParcelas.Valor ELSE 0 END) AS Prazo,
        SUM(CASE WHEN TipoContas.TipoAcao > 0 AND TituloParcelas.Tipo <> 3 THEN TituloParcelas.Valor ELSE 0 END) AS Compra,
        SUM(CASE WHEN TipoContas.TipoAcao < 0 THEN TituloParcelas.Valor ELSE 0 END) AS Pago,
        MAX(CASE WHEN TipoContas.TipoAcao < 0 THEN CONVERT(DATE, TituloParcelas.Data) END) AS DataPgto
    INTO #Parcelas
    FROM Titulo
    INNER JOIN TituloParcelas ON Titulo.Controle = TituloParcelas.ControleTitulo
    INNER JOIN TipoContas ON TituloParcelas.Tipo = TipoContas.Codigo
    WHERE (@Forcli = 0 OR Titulo.Forcli = @Forcli)
        AND (@Filial = 0 OR Titulo.Filial = @Filial)
        AND ISNULL(Titulo.RecPag, 0) = @RecPag
    GROUP BY Titulo.Controle, TituloParcelas.Parcela

    SELECT '0' AS Codigo, COUNT(0) AS Cont, ISNULL(SUM(Compra), 0) AS Valor FROM #Parcelas
    UNION ALL
    SELECT '1', COUNT(0), ISNULL(SUM(Compra - Prazo), 0) FROM #Parcelas WHERE Compra > Prazo
    UNION ALL
    SELECT '2', COUNT(0), ISNULL(SUM(Prazo), 0) FROM #Parcelas WHERE Prazo > 0
    UNION ALL
    SELECT '3', COUNT(0), ISNULL(SUM(Pago), 0) FROM #Parcelas WHERE Pago > 0 AND Pago >= Valor AND DataPgto <= DataVcto
    UNION ALL
    SELECT '4', COUNT(0), ISNULL(SUM(Pago), 0) FROM #Parcelas WHERE Pago > 0 AND Pago >= Valor AND DataPgto > DataVcto
    UNION ALL
    SELECT '5', COUNT(0), ISNULL(SUM(Valor - Pago), 0) FROM #Parcelas WHERE Valor > Pago AND DataVcto < CONVERT(DATE, GETDATE())
    UNION ALL
    SELECT '6', COUNT(0), ISNULL(SUM(Valor - Pago), 0) FROM #Parcelas WHERE Valor > Pago AND DataVcto >= CONVERT(DATE, GETDATE())

    DROP TABLE #Parcelas
END
GO

-- VerificaLimiteDescontoLiquidacao operador, idTerminal, totalLiquidar, opcao, @Aprovado OUTPUT, @PercDesconto OUTPUT:
-- the discount the settlement gives on the marked instalments of the statement (ExtratoCC of the screen): what the
-- payments typed (LiquidacaoTemp of the screen) leave unpaid of their balance with interest (of the amount set to
-- pay, "até o valor", where set), as a percentage of it; @Aprovado 1 when it exceeds the operator's limit
-- (Operador.DescontoMaximoLiquidacao). totalLiquidar is what the screen shows to settle, which leaves out the interest
-- of instalments paid without it: that interest is part of the discount too.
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
    DECLARE @Saldo DECIMAL(18,2), @Limite DECIMAL(18,2), @Pago DECIMAL(18,2)
    SET @Aprovado = 0
    SET @PercDesconto = 0
    SELECT @Saldo = ISNULL(SUM(CASE WHEN APagar > 0 THEN APagar ELSE SaldoParcela END), 0) FROM ExtratoCC WHERE IDTerminal = @IDTerminal AND (PgtoComJuro <> 0 OR PgtoSemJuro <> 0)
    SELECT @Pago = ISNULL(SUM(Valor), 0) FROM LiquidacaoTemp WHERE IDTerminal = @IDTerminal
    IF ISNULL(@Saldo, 0) <= 0 OR @Pago >= @Saldo RETURN
    SET @PercDesconto = ROUND((@Saldo - @Pago) * 100.0 / @Saldo, 2)
    SELECT @Limite = ISNULL(DescontoMaximoLiquidacao, 0) FROM GERAL..Operador WHERE Codigo = @Operador
    IF @PercDesconto > ISNULL(@Limite, 0)
        SET @Aprovado = 1
END
GO

-- Liquidar terminal, filialOrigem, filial, idTerminal, totalPago, totalLiquidar, trocoJuro, valorTroco, 'nsus', 'autoNumeros':
-- settles the instalments marked in the screen's statement rows (ExtratoCC, oldest due date first) with the payments
-- typed (LiquidacaoTemp of the same screen, in the order typed): each instalment gets the amount to pay (APagar when
-- set, else the balance with or without the late interest, as marked), preceded by an interest row (TipoContas 3)
-- when the interest is paid, as payment rows of TituloParcelas of each typed payment's kind, date, bearer and
-- situation, until the total paid is used. valorTroco is what the screen shows under the totals: the part missing
-- when less is paid, the excess when more is paid, which is change (trocoJuro 0) or interest on the first instalment
-- (trocoJuro 1). The payment receipts go to ComprovanteTemp for the screen to print: one per instalment, or one for
-- all when ConfigRelatorio TerminalPDVUnicoComprovanteParcelasLiquidadas is not 0. A payment of a line paid through TEF
-- (autoNumeros: the lines, nsus: their transactions, in the same order) is linked to its transaction
-- (TEFTransacaoTituloParcelas). The typed payments are then cleared.
-- An instalment paid in part (less than its balance with interest) books the interest of that part only, in
-- proportion (interest x part paid / balance with interest): the balance it leaves is the part of its amount still
-- owed, on which the statement (ExtratoCliente) charges the fine and interest from the due date, so the fine is charged
-- once per instalment and no day's interest twice on the same amount.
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
    DECLARE @Resta DECIMAL(18,2), @Excesso DECIMAL(18,2), @Linha FLOAT, @Parte DECIMAL(18,2), @Pago DECIMAL(18,2)
    DECLARE @ControleTitulo FLOAT, @Parcela INT, @Valor DECIMAL(18,2), @Juro DECIMAL(18,2), @ComJuro INT, @Saldo DECIMAL(18,2)
    DECLARE @Titulo VARCHAR(100), @FilialTitulo INT, @Vcto DATETIME, @Forcli INT, @Nome VARCHAR(100)
    DECLARE @Pgto INT, @PgtoResta DECIMAL(18,2), @Tipo INT, @DataPgto DATETIME, @Portador INT, @Situacao INT, @Comentario VARCHAR(100), @Debito INT, @Credito INT
    DECLARE @NL VARCHAR(2), @Cabecalho VARCHAR(MAX), @Texto VARCHAR(MAX), @Unico VARCHAR(100), @TotalRecibo DECIMAL(18,2)
    DECLARE @Lista VARCHAR(MAX), @Nsus VARCHAR(MAX), @Nsu VARCHAR(50)

    SET @Excesso = 0
    IF ISNULL(@TotalPago, 0) > ISNULL(@TotalLiquidar, 0) SET @Excesso = @TotalPago - @TotalLiquidar
    SET @Resta = ISNULL(@TotalPago, 0)
    IF @TrocoJuro = 0 SET @Resta = @Resta - @Excesso
    SELECT @Unico = Dado FROM GERAL..ConfigRelatorio WHERE Chave = 'TerminalPDVUnicoComprovanteParcelasLiquidadas'
    SET @NL = CHAR(13) + CHAR(10)
    SET @Texto = ''
    SET @TotalRecibo = 0
    SET @Pgto = -1
    SET @PgtoResta = 0

    DECLARE cParcelas CURSOR FOR
        SELECT ControleTitulo, Parcela, ISNULL(JuroAtraso, 0), CASE WHEN PgtoComJuro <> 0 THEN 1 ELSE 0 END,
            CASE WHEN ISNULL(APagar, 0) > 0 THEN APagar WHEN PgtoComJuro <> 0 THEN SaldoParcela ELSE SaldoParcela - ISNULL(JuroAtraso, 0) END,
            Titulo, Filial, DataVcto, Forcli, NomeForcli, ISNULL(SaldoParcela, 0)
        FROM ExtratoCC
        WHERE IDTerminal = @IDTerminal AND (PgtoComJuro <> 0 OR PgtoSemJuro <> 0)
        ORDER BY DataVcto, AutoNumero
    OPEN cParcelas
    FETCH NEXT FROM cParcelas INTO @ControleTitulo, @Parcela, @Juro, @ComJuro, @Valor, @Titulo, @FilialTitulo, @Vcto, @Forcli, @Nome, @Saldo
    WHILE @@FETCH_STATUS = 0 AND @Resta > 0
    BEGIN
        IF @Valor > 0
        BEGIN
            IF @ComJuro = 0 SET @Juro = 0
            IF @Valor > @Resta SET @Valor = @Resta
            IF @Valor < @Saldo SET @Juro = ROUND(@Juro * @Valor / @Saldo, 2)
            IF @TrocoJuro = 1 AND @Excesso > 0
            BEGIN
                SET @Juro = @Juro + @Excesso
                SET @Valor = @Valor + @Excesso
                SET @Excesso = 0
            END
            IF @Valor > @Resta SET @Valor = @Resta
            IF @Juro > 0
            BEGIN
                EXEC GERAL..RetornaID @Linha OUTPUT
                INSERT INTO TituloParcelas (Controle, ControleTitulo, Parcela, Tipo, Valor, Data, DataVcto, FilialOrigem, Portador, Situacao, Comentario,
                    Terminal, DataAlt, DataTransmissao)
                SELECT @Linha, @ControleTitulo, @Parcela, 3, @Juro, CONVERT(DATE, GETDATE()), MIN(DataVcto), @FilialOrigem, MAX(Portador), MAX(Situacao), 'Juros',
                    @Terminal, GETDATE(), GETDATE()
                FROM TituloParcelas WHERE ControleTitulo = @ControleTitulo AND Parcela = @Parcela
            END

            SET @Pago = 0
            WHILE @Pago < @Valor
            BEGIN
                IF @PgtoResta <= 0
                BEGIN
                    SET @Tipo = NULL
                    SELECT TOP 1 @Pgto = AutoNumero, @Tipo = Tipo, @PgtoResta = Valor, @DataPgto = ISNULL(DataPgto, CONVERT(DATE, GETDATE())),
                        @Portador = ISNULL(Portador, 0), @Situacao = ISNULL(Situacao, 0), @Comentario = ISNULL(Comentario, ''), @Debito = Debito, @Credito = Credito
                    FROM LiquidacaoTemp WHERE IDTerminal = @IDTerminal AND AutoNumero > @Pgto ORDER BY AutoNumero
                    IF @Tipo IS NULL BREAK
                END
                SET @Parte = @Valor - @Pago
                IF @Parte > @PgtoResta SET @Parte = @PgtoResta
                EXEC GERAL..RetornaID @Linha OUTPUT
                INSERT INTO TituloParcelas (Controle, ControleTitulo, Parcela, Tipo, Valor, Data, DataVcto, FilialOrigem, Portador, Situacao, Comentario,
                    Debito, Credito, Terminal, DataAlt, DataTransmissao)
                SELECT @Linha, @ControleTitulo, @Parcela, @Tipo, @Parte, @DataPgto, MIN(DataVcto), @FilialOrigem, @Portador, @Situacao, @Comentario,
                    @Debito, @Credito, @Terminal, GETDATE(), GETDATE()
                FROM TituloParcelas WHERE ControleTitulo = @ControleTitulo AND Parcela = @Parcela
                -- A line paid through TEF: its transaction (the NSU at the line's place in the lists) is linked to the payment.
                SET @Lista = ISNULL(@AutoNumeros, '') + ','
                SET @Nsus = ISNULL(@TEFNSUs, '') + ','
                SET @Nsu = NULL
                WHILE @Nsu IS NULL AND CHARINDEX(',', @Lista) > 1
                BEGIN
                    IF LEFT(@Lista, CHARINDEX(',', @Lista) - 1) = CONVERT(VARCHAR(20), @Pgto)
                        SET @Nsu = LEFT(@Nsus, CHARINDEX(',', @Nsus) - 1)
                    SET @Lista = SUBSTRING(@Lista, CHARINDEX(',', @Lista) + 1, LEN(@Lista))
                    SET @Nsus = SUBSTRING(@Nsus, CHARINDEX(',', @Nsus) + 1, LEN(@Nsus))
                END
                IF @Nsu IS NOT NULL
                    INSERT INTO GERAL..TEFTransacaoTituloParcelas (TEFTransacaoControle, TituloParcelasControle, DataAlt, DataTransmissao)
                    VALUES (@Nsu, @Linha, GETDATE(), GETDATE())
                SET @Pago = @Pago + @Parte
                SET @PgtoResta = @PgtoResta - @Parte
            END
            SET @Resta = @Resta - @Pago

            IF @Pago > 0
            BEGIN
                SET @Cabecalho = '  *** P A G A M E N T O   D E   T I T U L O ***' + @NL + REPLICATE('-', 48) + @NL
                    + 'Cliente...: ' + CONVERT(VARCHAR(20), @Forcli) + ' - ' + ISNULL(@Nome, '') + @NL
                IF ISNULL(@Unico, '') = '0' SET @Texto = ''
                SET @Texto = @Texto + REPLICATE('-', 48) + @NL
                    + 'Titulo.....: ' + ISNULL(@Titulo, '') + '/' + CONVERT(VARCHAR(10), @Parcela) + '    Filial: ' + CONVERT(VARCHAR(10), @FilialTitulo) + @NL
                    + 'Data Vcto..: ' + CONVERT(VARCHAR(10), @Vcto, 103) + @NL
                    + 'Data Pgto..: ' + CONVERT(VARCHAR(10), @DataPgto, 103) + @NL
                IF @Juro > 0 SET @Texto = @Texto + 'R$ Juros......: ' + REPLACE(FORMAT(@Juro, '0.00'), '.', ',') + '(+)' + @NL
                SET @Texto = @Texto + 'R$ Pago.......: ' + REPLACE(FORMAT(@Pago, '0.00'), '.', ',') + @NL
                SET @TotalRecibo = @TotalRecibo + @Pago
                IF ISNULL(@Unico, '') = '0'
                    INSERT INTO ComprovanteTemp (IDTerminal, DataTransacao, Texto) VALUES (@IDTerminal, GETDATE(), @Cabecalho + @Texto)
            END
            IF @Tipo IS NULL BREAK
        END
        FETCH NEXT FROM cParcelas INTO @ControleTitulo, @Parcela, @Juro, @ComJuro, @Valor, @Titulo, @FilialTitulo, @Vcto, @Forcli, @Nome, @Saldo
    END
    CLOSE cParcelas
    DEALLOCATE cParcelas

    IF ISNULL(@Unico, '') <> '0' AND @TotalRecibo > 0
        INSERT INTO ComprovanteTemp (IDTerminal, DataTransacao, Texto)
        VALUES (@IDTerminal, GETDATE(), @Cabecalho + @Texto + REPLICATE('-', 48) + @NL + 'R$ Total Pago.: ' + REPLACE(FORMAT(@TotalRecibo, '0.00'), '.', ',') + @NL)

    DELETE FROM LiquidacaoTemp WHERE IDTerminal = @IDTerminal
END
GO

-- ----------------------------------------------------------------------------------------------
-- Fragmentar: the open receivables a return settles (FrmFragmentar, "Gerar" tab of a return)
-- ----------------------------------------------------------------------------------------------

-- CalcularValoresTitulosEmAberto 'chave', cliente, filial, valorTotal, 'tabelaTemp', @ValorNoPedido OUTPUT,
-- @ValorOutrosPedido OUTPUT: lists in the screen's work table (TEMPORARIO..IDn: Tipo, TipoTexto, ControleTitulo, Titulo,
-- DataVcto, Parcela, Saldo) the customer's open instalments (receivables, balance = the rows' values times their
-- kind's TipoAcao, of the branch when given; card kinds left out): Tipo 1 those of the orders whose items are being
-- returned (GERAL..MovimentoDesmembrar of the key), Tipo 2 those of the customer's other orders not already in an open
-- bank remittance. Each kind is taken by due date and instalment until the return's total is used up (the last one
-- only in part); the outputs are the totals listed of each kind. Earlier rows of kinds 1 and 2 are replaced.
CREATE PROCEDURE CalcularValoresTitulosEmAberto
    @ChaveOrigem VARCHAR(50),
    @Cliente INT,
    @Filial INT,
    @ValorTotal DECIMAL(24,10),
    @NomeTabelaTemp VARCHAR(30),
    @ValorNoPedido DECIMAL(24,10) OUTPUT,
    @ValorOutrosPedido DECIMAL(24,10) OUTPUT
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Parcelas TABLE (Seq INT IDENTITY(1,1), Tipo INT, ControleTitulo FLOAT, Titulo VARCHAR(100), DataVcto DATETIME, Parcela INT, Saldo DECIMAL(18,2))
    DECLARE @Seq INT, @Tipo INT, @ControleTitulo FLOAT, @Titulo VARCHAR(100), @DataVcto DATETIME, @Parcela INT, @Saldo DECIMAL(18,2),
        @Resta DECIMAL(24,10), @TipoAnterior INT, @Sql NVARCHAR(MAX)
    SET @ValorNoPedido = 0
    SET @ValorOutrosPedido = 0
    SET @Sql = N'DELETE FROM ' + @NomeTabelaTemp + N' WHERE Tipo IN (1, 2)'
    EXEC sp_executesql @Sql

    INSERT INTO @Parcelas (Tipo, ControleTitulo, Titulo, DataVcto, Parcela, Saldo)
    SELECT CASE WHEN Titulo.ControleNota IN (SELECT MI.ItemControle FROM GERAL..MovimentoDesmembrar AS MD
                INNER JOIN GERAL..MovimentoItem AS MI ON MD.ControleDoItem = MI.Controle WHERE MD.ChaveOrigem = @ChaveOrigem) THEN 1 ELSE 2 END,
        TituloParcelas.ControleTitulo, Titulo.Titulo, MAX(TituloParcelas.DataVcto), TituloParcelas.Parcela,
        SUM(TituloParcelas.Valor * TipoContas.TipoAcao)
    FROM Titulo
    INNER JOIN TituloParcelas ON Titulo.Controle = TituloParcelas.ControleTitulo
    INNER JOIN TipoContas ON TituloParcelas.Tipo = TipoContas.Codigo
    WHERE Titulo.RecPag = 0 AND Titulo.Forcli = @Cliente AND (@Filial IS NULL OR Titulo.Filial = @Filial)
    AND TituloParcelas.Tipo NOT IN (SELECT TipoContas FROM GERAL..Cartao)
    GROUP BY Titulo.ControleNota, TituloParcelas.ControleTitulo, Titulo.Titulo, TituloParcelas.Parcela
    HAVING SUM(TituloParcelas.Valor * TipoContas.TipoAcao) > 0
    ORDER BY 1, 4, 5

    -- other orders' instalments already in an open bank remittance cannot settle this return
    DELETE FROM @Parcelas WHERE Tipo = 2 AND ControleTitulo IN (SELECT TituloParcelas.ControleTitulo FROM TituloParcelas
        INNER JOIN GERAL..MovtoBancoTitulos AS MovtoBancoTitulos ON MovtoBancoTitulos.ControleParcela = TituloParcelas.Controle
        INNER JOIN GERAL..MovtoBanco AS MovtoBanco ON MovtoBancoTitulos.Codigo = MovtoBanco.Codigo
        WHERE MovtoBanco.Situacao <> 4 AND MovtoBanco.Situacao <> 7)

    SET @Seq = 0
    SET @TipoAnterior = 0
    WHILE 1 = 1
    BEGIN
        SET @Tipo = NULL
        SELECT TOP 1 @Seq = Seq, @Tipo = Tipo, @ControleTitulo = ControleTitulo, @Titulo = Titulo, @DataVcto = DataVcto, @Parcela = Parcela, @Saldo = Saldo
        FROM @Parcelas WHERE Seq > @Seq ORDER BY Seq
        IF @Tipo IS NULL BREAK
        IF @Tipo <> @TipoAnterior
        BEGIN
            SET @Resta = @ValorTotal
            SET @TipoAnterior = @Tipo
        END
        IF @Resta <= 0 CONTINUE
        IF @Saldo > @Resta SET @Saldo = @Resta
        SET @Resta = @Resta - @Saldo
        IF @Tipo = 1 SET @ValorNoPedido = @ValorNoPedido + @Saldo ELSE SET @ValorOutrosPedido = @ValorOutrosPedido + @Saldo
        SET @Sql = N'INSERT INTO ' + @NomeTabelaTemp + N' (Tipo, TipoTexto, ControleTitulo, Titulo, DataVcto, Parcela, Saldo)'
            + N' VALUES (@Tipo, CASE WHEN @Tipo = 1 THEN ''Valor Aberto ref. ao Pedido'' ELSE ''Valor Aberto outros Pedidos'' END, @ControleTitulo, @Titulo, @DataVcto, @Parcela, @Saldo)'
        EXEC sp_executesql @Sql, N'@Tipo INT, @ControleTitulo FLOAT, @Titulo VARCHAR(100), @DataVcto DATETIME, @Parcela INT, @Saldo DECIMAL(18,2)',
            @Tipo, @ControleTitulo, @Titulo, @DataVcto, @Parcela, @Saldo
    END
END
GO

-- Liquidacao: the settlement's receipts (procedure Liquidar writes them, FrmLiquidacao prints and deletes them), per screen.
CREATE TABLE ComprovanteTemp (
    IDTerminal FLOAT,
    DataTransacao DATETIME,
    Texto VARCHAR(MAX)
)
GO

-- GrupoTipo: the groups of the kinds of entry (TipoContas.Grupo); the debt acknowledgement term (FrmLiquidar) joins it.
CREATE TABLE GrupoTipo (
    Codigo INT NOT NULL PRIMARY KEY
)
GO
