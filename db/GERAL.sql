-- GERAL: the store's main database, as SQL Server script (what the program reads and writes).
-- Tables hold only the columns the code reads or writes; every written table carries the audit columns
-- (DataAlt, OperadorAlt, DataTransmissao) that glCommander.AtribuirDataOperador adds.
-- The stand-in stubs/Servico creates GERAL from this script (SQLite) and runs the procedures below with its
-- T-SQL interpreter.

CREATE TABLE ControleID (
    Controle FLOAT
)
GO

CREATE TABLE Operador (
    Codigo INT NOT NULL PRIMARY KEY,
    Nome VARCHAR(100),
    Senha VARCHAR(100),
    Inativo INT,
    Super INT,
    Permitir VARCHAR(MAX),
    DescontoMaximo FLOAT,
    ContaCorrente VARCHAR(100),
    Filial INT,
    NaoPermitirLiquidacaoSemJuros INT,
    TipoForcliPermitido VARCHAR(100),
    DescontoMaximoLiquidacao DECIMAL(18,2),
    NaoPermitirRenegociarValorAbaixo INT,
    NParcelasMaxReneg INT,
    Vendedor INT,
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME,
    EstoqueFilialVer INT,
    BoletimCaixaTipo VARCHAR(50),
    Gerente INT
)
GO

CREATE TABLE PDVTerminal (
    Codigo INT NOT NULL PRIMARY KEY,
    Nome VARCHAR(100),
    Filial INT,
    Inativo INT,
    ChaveRegistro VARCHAR(100),
    Agrupador INT,
    ListaPreco INT,
    FormsValidos INT,
    DigitosProdutoBalanca INT,
    MensagemCupom VARCHAR(MAX),
    Protocolo INT,
    ImpressoraNaoFiscal VARCHAR(100),
    ImprimirComprovantePgto VARCHAR(100),
    ViasComprovantePgto INT,
    TEFDedicado INT,
    TEFDiscado INT,
    TEFBanrisul INT,
    TEFSicredi INT,
    TEFDedicadoIP VARCHAR(100),
    TEFDedicadoPorta INT,
    TEFDedicadoCodigoEmpresa VARCHAR(100),
    TEFDedicadoIdentificacaoTerminal VARCHAR(100),
    TEFCNPJAutomacao VARCHAR(100),
    TEFAdmUsuario VARCHAR(100),
    TEFAdmSenha VARCHAR(100),
    NFCeTipoEmissao INT,
    NFCeAmbiente INT,
    NFCeVersao VARCHAR(20),
    NFCeNota INT,
    NFCeSerie VARCHAR(20),
    NFCeEstado VARCHAR(20),
    NFCeDataEstado DATETIME,
    TipoImpressaoNFCe INT,
    UsarBalancaPDV INT,
    BalancaDivisao INT,
    BalancaModelo VARCHAR(100),
    PortaSerialBalanca VARCHAR(100),
    PortaSerialBalancaVelocidade INT,
    PortaSerialBalancaParidade INT,
    PortaSerialBalancaBitsDados INT,
    PortaSerialBalancaBitsParada INT,
    PortaSerialBalancaControleFluxo INT,
    BalancaModeloSelfCheckout VARCHAR(100),
    PortaSerialBalancaSelfCheckout VARCHAR(100),
    PortaSerialBalancaVelocidadeSelfCheckout INT,
    PortaSerialBalancaParidadeSelfCheckout INT,
    PortaSerialBalancaBitsDadosSelfCheckout INT,
    PortaSerialBalancaBitsParadaSelfCheckout INT,
    PortaSerialBalancaControleFluxoSelfCheckout INT,
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME,
    Agrupado INT
)
GO

CREATE TABLE PDVTerminalFilial (
    Filial INT,
    Terminal INT,
    TerminalSequencia INT,
    NFCeSerie VARCHAR(20),
    NFCeAmbiente INT,
    NFCeVersao VARCHAR(20),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE CRPEmpresa (
    Codigo INT NOT NULL PRIMARY KEY,
    EmpresaCTB INT,
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME,
    ContaJuroR INT,
    ContaJuroP INT,
    ContaCliente INT
)
GO

CREATE TABLE CTBEmpresa (
    Codigo INT NOT NULL PRIMARY KEY,
    Nome VARCHAR(100),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE Empresa (
    Codigo INT NOT NULL PRIMARY KEY,
    Nome VARCHAR(100),
    RazaoSocial VARCHAR(100),
    TipoEmpresaConfiguracao INT,
    CodPais INT,
    FilialPadrao INT,
    CasasDecimais INT,
    CodTipoESPedidoVenda INT,
    UF VARCHAR(20),
    Cidade VARCHAR(100),
    Endereco VARCHAR(100),
    CEP VARCHAR(20),
    Fone VARCHAR(20),
    CodigoCidade INT,
    HabilitarTriggerFinanceiroCTB INT,
    Documento VARCHAR(20),
    TipoDocumento INT,
    FilialDeposito INT,
    MultaPorAtraso FLOAT,
    TaxaJuroMensal FLOAT,
    ChaveInstalacao VARCHAR(100),
    DranolixSituacao INT,
    DranolixMensagem VARCHAR(MAX),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE ConfigRelatorio (
    Chave VARCHAR(100) NOT NULL PRIMARY KEY,
    Dado VARCHAR(MAX),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE TipoOperacao (
    Codigo INT NOT NULL PRIMARY KEY,
    Nome VARCHAR(100),
    Inativo INT,
    FormaPgto VARCHAR(100),
    FormaPgtoBloquear INT,
    NaoFinaliza INT,
    StatusPedidoInicial INT,
    Origem INT,
    Especie VARCHAR(20),
    NaoCriarTitulo INT,
    TipoES INT,
    GerarValeValorVenda INT,
    NaoImprimeCupom INT,
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE ListaPreco (
    Codigo INT NOT NULL PRIMARY KEY,
    Nome VARCHAR(100),
    TabelaPromocional INT,
    Controle FLOAT,
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE CondicoesPgto (
    Codigo INT NOT NULL PRIMARY KEY,
    Nome VARCHAR(100),
    Inativo INT,
    PermitirPrecoPromocional INT,
    Parcelas INT,
    IndiceFormaPgto INT,
    IndiceNFe INT,
    ClienteNaoObrigatorio INT,
    ClienteParaFaturamento INT,
    NaoImpJuroFinECF INT,
    Obs VARCHAR(100),
    TipoCartao INT,
    TipoCartaoDebCre INT,
    TipoContas INT,
    TIPOCONTASPortador INT,
    TipoContasClienteParaFaturamento INT,
    TipoContasEntrada INT,
    TipoContasJuroFin INT,
    TipoFinanciamento INT,
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME,
    Entrada TINYINT,
    Indice FLOAT,
    Dias1 SMALLINT,
    Dias2 SMALLINT,
    Dias3 SMALLINT,
    Dias4 SMALLINT,
    Dias5 SMALLINT,
    Dias6 SMALLINT,
    Dias7 SMALLINT,
    Dias8 SMALLINT,
    Dias9 SMALLINT,
    Dias10 SMALLINT,
    PercDias1 DECIMAL(18,4),
    PercDias2 DECIMAL(18,4),
    PercDias3 DECIMAL(18,4),
    PercDias4 DECIMAL(18,4),
    PercDias5 DECIMAL(18,4),
    PercDias6 DECIMAL(18,4),
    PercDias7 DECIMAL(18,4),
    PercDias8 DECIMAL(18,4),
    PercDias9 DECIMAL(18,4),
    PercDias10 DECIMAL(18,4),
    PercEntrada DECIMAL(18,4),
    ColocarImpostos TINYINT,
    ValorMinParcelamento DECIMAL(18,2),
    TipoValorMinimo INT,
    TabelaFinancBancoGE SMALLINT,
    ValorTacBancoGE DECIMAL(18,2),
    ValorAdicionalParcela DECIMAL(18,2),
    TipoFixoLiberado INT,
    NaoPermitirDesconto INT,
    ParcelamentoAutomatico INT,
    TipoContasTarifaCartao INT,
    PercTarifaCartao DECIMAL(18,4)
)
GO

CREATE TABLE ForcliContatosTipo (
    Codigo INT NOT NULL PRIMARY KEY,
    Nome VARCHAR(100),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE FeriadoGeral (
    Data DATETIME,
    Nome VARCHAR(100),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE ListaPesquisa (
    Codigo INT NOT NULL PRIMARY KEY,
    NomeLista VARCHAR(100),
    FromSQL VARCHAR(MAX),
    [From] VARCHAR(MAX),
    NDigitosPesquisa INT,
    [WHERE] VARCHAR(MAX),
    WHEREParam VARCHAR(MAX),
    [GROUP] VARCHAR(MAX),
    [Order] VARCHAR(MAX),
    [Base] VARCHAR(20),
    PesquisarPor VARCHAR(100),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE ListaPesquisaItem (
    Controle FLOAT NOT NULL PRIMARY KEY,
    CodigoLista INT,
    Numero INT,
    Ordem INT,
    Decimais INT,
    Descricao VARCHAR(100),
    Campo VARCHAR(100),
    Tamanho INT,
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE Temp (
    ID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Usuario VARCHAR(100),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE Produto (
    Codigo INT NOT NULL PRIMARY KEY,
    Nome VARCHAR(100),
    Nome2 VARCHAR(100),
    Referencia VARCHAR(100),
    Unidade VARCHAR(20),
    EXPrecoVenda DECIMAL(18,2),
    EXPromocao DECIMAL(18,2),
    EXDataValidade DATETIME,
    EXDataAlteracao DATETIME,
    QuantidadeTotal DECIMAL(18,4),
    Grupo INT,
    Inativo INT,
    NCM VARCHAR(20),
    CodigoCEST VARCHAR(20),
    Aliq INT,
    IPI DECIMAL(18,4),
    Categoria INT,
    Cor INT,
    Medida VARCHAR(100),
    Fornecedor INT,
    Comissao DECIMAL(18,4),
    ControleEstoque INT,
    ControlarNumSerie INT,
    NaoPermitirDesconto INT,
    AlterarNome INT,
    BalancaTipo VARCHAR(10),
    ClienteObrigatorio INT,
    GrupoPreco INT,
    IgnorarNFe INT,
    PrecoPauta DECIMAL(18,2),
    QtdEstocagemAtacado DECIMAL(18,4),
    Semelhante VARCHAR(100),
    ToleranciaInf DECIMAL(18,4),
    ToleranciaSup DECIMAL(18,4),
    Utilidade VARCHAR(100),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE ProdutoBarra (
    Produto INT,
    Barra VARCHAR(20),
    BarraTexto VARCHAR(100),
    Quantidade DECIMAL(18,4),
    IgnorarNFe INT,
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE ProdutoFilial (
    Produto INT,
    Filial INT,
    QuantidadeAtual DECIMAL(18,4),
    PrecoVenda DECIMAL(18,2),
    Promocao DECIMAL(18,2),
    DataValidade DATETIME,
    Desconto DECIMAL(18,4),
    EstoqueMinimo DECIMAL(18,4),
    CustoCompra DECIMAL(18,2),
    CustoCompraInformado DECIMAL(18,2),
    CustoMedio DECIMAL(18,2),
    CustoReposicao DECIMAL(18,2),
    DataUltMovto DATETIME,
    Local VARCHAR(100),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE Forcli (
    Codigo INT NOT NULL PRIMARY KEY,
    Nome VARCHAR(100),
    CodigoCNAE VARCHAR(20),
    RamoAtividade INT,
    RazaoSocial VARCHAR(100),
    Tipo INT,
    TipoDocumento INT,
    Documento VARCHAR(20),
    IE VARCHAR(20),
    IM VARCHAR(20),
    RG VARCHAR(20),
    RGDataExpedicao DATETIME,
    RGOrgaoExpedidor VARCHAR(20),
    RGUF VARCHAR(20),
    Inativo INT DEFAULT 0,
    BloquearVenda INT,
    Endereco VARCHAR(100),
    NumeroEndereco VARCHAR(20),
    EnderecoComplemento VARCHAR(100),
    Bairro VARCHAR(100),
    Cidade VARCHAR(100),
    CodigoCidade INT,
    UF VARCHAR(20),
    CEP VARCHAR(20),
    CodPais INT,
    Fone VARCHAR(20),
    FAX VARCHAR(20),
    DDD VARCHAR(20),
    DDI VARCHAR(20),
    Contato VARCHAR(100),
    Email VARCHAR(100),
    EmailNFE VARCHAR(100),
    EmailCTE VARCHAR(100),
    EnderecoCob INT,
    EnderecoEnt INT,
    EnderecoRed INT,
    Filial INT,
    Grupo INT,
    Rota INT,
    Vendedor INT,
    Transportadora INT,
    CondicaoPgto INT,
    Convenio INT,
    Banco INT,
    LimiteCredito DECIMAL(18,2),
    DataAltLimiteCredito DATETIME,
    DataCadastro DATETIME,
    DataNasc DATETIME,
    DataRevisaoCadastro DATETIME,
    SituacaoCC INT,
    ClassificacaoICMS INT,
    Natureza VARCHAR(20),
    Sexo VARCHAR(20),
    EstadoCivil INT,
    Mae VARCHAR(100),
    Pai VARCHAR(100),
    Conjuge VARCHAR(100),
    ConjugeCodigo INT,
    ConjugeCPF VARCHAR(20),
    ConjugeDataNasc DATETIME,
    ConjugeFone VARCHAR(20),
    ConjugeProfissao VARCHAR(100),
    ConjugeRG VARCHAR(20),
    Nacionalidade VARCHAR(100),
    Naturalidade VARCHAR(100),
    NumDependentes INT,
    TituloEleitor VARCHAR(20),
    INCRA VARCHAR(20),
    NaoProtestar INT,
    ObservacoesNF VARCHAR(MAX),
    TextoNF VARCHAR(MAX),
    Observacoes VARCHAR(MAX),
    RefBancarias VARCHAR(MAX),
    RefComerciais VARCHAR(MAX),
    RefPessoais VARCHAR(MAX),
    TipoEmpresa INT,
    TipoForcli INT,
    PCC INT,
    ProdutorRural INT,
    OptanteSimples INT,
    AutorizaEmailFidelizacao INT,
    AutorizaSMSFidelizacao INT,
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME,
    NaoCobrarJuros INT
)
GO

CREATE TABLE CompumateModulosContrato (
    Documento VARCHAR(20),
    Serie VARCHAR(20),
    Modulo INT,
    Quantidade INT,
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE LogCompumate (
    Filial INT,
    Data DATETIME,
    Obs VARCHAR(MAX),
    ControleMovto FLOAT,
    ControleDoItem FLOAT,
    Item INT,
    Produto INT,
    DataPedido DATETIME,
    DataEntrega DATETIME,
    Especie VARCHAR(20),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE StatusPedido (
    Codigo INT NOT NULL PRIMARY KEY,
    Nome VARCHAR(100),
    Tipo INT,
    Perfil INT,
    Ordem INT,
    Cor INT,
    NaoCriarTitulo INT,
    Inativo INT,
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE Vendedor (
    Codigo INT NOT NULL PRIMARY KEY,
    Nome VARCHAR(100),
    Inativo INT,
    Filial INT,
    Comissao DECIMAL(18,4),
    PercComissao DECIMAL(18,4),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE Movimento (
    Controle FLOAT NOT NULL PRIMARY KEY,
    Filial INT,
    FilialInclusao INT,
    Pedido INT,
    Nota INT DEFAULT 0,
    Serie VARCHAR(20),
    Especie VARCHAR(20) DEFAULT '',
    Nivel INT,
    TipoES INT,
    TipoOperacaoCod INT,
    Natureza VARCHAR(20),
    Forcli INT,
    Operador INT,
    Terminal INT,
    Representante INT,
    Convenio INT,
    Transportadora INT,
    StatusPedido INT,
    StatusPedidoData DATETIME,
    StatusPedidoOperador INT,
    Data DATETIME,
    DataPedido DATETIME,
    DataEntrega DATETIME,
    DataSaida DATETIME,
    DataHoraEmissao DATETIME,
    DataHoraEstoque DATETIME,
    Hora VARCHAR(20),
    HoraSaida VARCHAR(20),
    FormaPgto INT,
    TipoCondPgto INT,
    IndicePgto INT,
    Parcelas INT,
    ListaDePreco INT,
    Origem INT,
    Finalidade INT,
    IndicadorPresenca INT,
    Intermediador INT,
    Autorizado INT,
    Impresso INT DEFAULT 0,
    LiberadoEst INT,
    PedidoFinalizado INT DEFAULT 0,
    ECF INT,
    ECFStatus INT DEFAULT 0,
    DocumentoECF VARCHAR(20),
    Duplicata VARCHAR(20),
    Embarque VARCHAR(20),
    PlacaTransp VARCHAR(20),
    TipoFrete INT,
    TipoFretePgto INT,
    EndEntrega INT,
    EndRedespacho INT,
    ClienteParaFaturamento INT,
    ControleOrigem FLOAT,
    RefAnoMes VARCHAR(20),
    Observacao1 VARCHAR(MAX),
    Observacao2 VARCHAR(MAX),
    PercAcrescimo DECIMAL(18,4),
    PercDesconto DECIMAL(18,4),
    PercFrete DECIMAL(18,4),
    ValorAcrescimo DECIMAL(18,2),
    ValorDesconto DECIMAL(18,2),
    ValorFrete DECIMAL(18,2),
    ValorNota DECIMAL(18,2),
    ValorOutros DECIMAL(18,2),
    ValorProdutos DECIMAL(18,2),
    ValorSeguro DECIMAL(18,2),
    ValorServicos DECIMAL(18,2),
    ValorVale DECIMAL(18,2),
    ValorDevolucao DECIMAL(18,2) DEFAULT 0,
    ValorConvenio DECIMAL(18,2) DEFAULT 0,
    ValorJuroFinanceiro DECIMAL(18,2) DEFAULT 0,
    ValorICMS DECIMAL(18,2),
    ValorICMSSubst DECIMAL(18,2),
    ValorIPI DECIMAL(18,2),
    ValorIR DECIMAL(18,2),
    ValorPago DECIMAL(18,2),
    ValorUtilizado DECIMAL(18,2),
    Troco DECIMAL(18,2),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME,
    Comprovantes VARCHAR(100),
    VolumeQtd INT,
    NIntegracao FLOAT,
    [DataBase] DATETIME
)
GO

CREATE TABLE MovimentoItem (
    Controle FLOAT NOT NULL PRIMARY KEY,
    ItemControle FLOAT,
    Item INT,
    Produto INT,
    Descricao VARCHAR(100),
    UN VARCHAR(20),
    Quantidade DECIMAL(18,4),
    QuantidadeCaixa DECIMAL(18,4),
    ValorUnitario DECIMAL(18,4),
    ValorUnitarioAux DECIMAL(18,4),
    ValorUnitarioInformado DECIMAL(18,4),
    PrecoVenda DECIMAL(18,2),
    PrecoVendaAnalisado DECIMAL(18,2),
    TotalItem DECIMAL(18,2),
    PercDesconto DECIMAL(18,4),
    ValorDesconto DECIMAL(18,2),
    ValorAcrescimoRateio DECIMAL(18,2),
    ValorDescontoRateio DECIMAL(18,2),
    ValorFreteItem DECIMAL(18,2),
    ValorOutrosItem DECIMAL(18,2),
    ValorSeguroItem DECIMAL(18,2),
    NaoPermitirDesconto INT,
    NaturezaItem VARCHAR(20),
    NCM VARCHAR(20),
    CodAliq VARCHAR(20),
    BarraItem VARCHAR(20),
    Tipo INT,
    Credito INT,
    ECFStatusItem INT,
    NumeroSerie VARCHAR(100),
    ControleOrigemItem FLOAT,
    ComissaoItem DECIMAL(18,4),
    AliqICM DECIMAL(18,4),
    AliqICMRed DECIMAL(18,4),
    AliqIPI DECIMAL(18,4),
    BaseICM DECIMAL(18,2),
    BaseICMSSubst DECIMAL(18,2),
    BaseIPI DECIMAL(18,2),
    IPIUnidade DECIMAL(18,2),
    PercICMSST DECIMAL(18,4),
    PercMVA DECIMAL(18,4),
    ValorICM DECIMAL(18,2),
    ValorICMDiferido DECIMAL(18,2),
    ValorICMSSubst DECIMAL(18,2),
    ValorIPI DECIMAL(18,2),
    ValorIPIRateio DECIMAL(18,2),
    ValorCustoCompra DECIMAL(18,2),
    ValorCustoCompraInfo DECIMAL(18,2),
    ValorCustoMedio DECIMAL(18,2),
    ValorCustoRepos DECIMAL(18,2),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME,
    ValorGarantia DECIMAL(18,2),
    FilialRetira INT,
    Encomendar INT
)
GO

CREATE TABLE MovimentoCondicaoPgto (
    Controle FLOAT NOT NULL PRIMARY KEY,
    ItemControle FLOAT,
    CondicaoPgto INT,
    Valor DECIMAL(18,2),
    Troco DECIMAL(18,2),
    DataPgto DATETIME,
    DataVcto DATETIME,
    NumParcelas INT,
    InformadoCP INT,
    CodigoCartao INT,
    NSU VARCHAR(20),
    CNPJInstituicaoPagamento VARCHAR(20) DEFAULT '',
    PercAcrescimo DECIMAL(18,4),
    PercDesconto DECIMAL(18,4),
    PercJuro DECIMAL(18,4),
    ValorAcrescimo DECIMAL(18,2),
    ValorDesconto DECIMAL(18,2),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE MovimentoVendedor (
    Controle FLOAT NOT NULL PRIMARY KEY,
    ItemControle FLOAT,
    Vendedor INT,
    Principal INT,
    Comissao DECIMAL(18,4),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE MovimentoTexto (
    Controle FLOAT NOT NULL PRIMARY KEY,
    ItemControle FLOAT,
    ControleDoItem FLOAT,
    Tipo INT,
    TipoOBS INT,
    CodTexto INT,
    Ordem INT,
    Texto VARCHAR(MAX),
    Comentario VARCHAR(MAX),
    OrigemDoTexto VARCHAR(20),
    Data DATETIME,
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME,
    Informado INT
)
GO

CREATE TABLE ValeTroco (
    NumVale INT,
    Filial INT,
    Forcli INT,
    Terminal INT,
    Caixa INT,
    ECF INT,
    CtrlMov FLOAT,
    ControleNotaEmissao FLOAT,
    ControleNotaRetorno FLOAT,
    Data DATETIME,
    DataVcto DATETIME,
    DataRetorno DATETIME,
    Valor DECIMAL(18,2),
    ValorUtilizado DECIMAL(18,2),
    Troco DECIMAL(18,2),
    DevolvidoEmDinheiro INT,
    GeradoPor VARCHAR(20),
    OperadorEmissao INT,
    OperadorRetorno INT,
    CaixaRetorno INT,
    FilialRetorno INT,
    TerminalRetorno INT,
    Obs VARCHAR(MAX),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

-- ----------------------------------------------------------------------------------------------
-- Tables of the order screen (FrmVendaRapida, item entry, finishing)
-- ----------------------------------------------------------------------------------------------

CREATE TABLE Aliquota (
    AliqVenda DECIMAL(18,4),
    ClassificacaoAliquota VARCHAR(100),
    Codigo INT NOT NULL PRIMARY KEY,
    FilialAliq INT,
    ISS INT,
    Regiao INT,
    SituacaoTributaria VARCHAR(100),
    Tributario VARCHAR(100),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE Cartao (
    Codigo INT NOT NULL PRIMARY KEY,
    Nome VARCHAR(100),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME,
    TipoContas INT,
    Forcli INT,
    Inativo INT,
    TipoCartaoDebCre INT,
    TipoTarifa INT DEFAULT 0,
    Taxa DECIMAL(18,4) DEFAULT 0
)
GO

CREATE TABLE Cheques (
    Controle FLOAT NOT NULL PRIMARY KEY,
    ControleExterno FLOAT,
    Data DATETIME,
    Filial INT,
    Agencia VARCHAR(100),
    Banco INT,
    Cheque VARCHAR(100),
    Conta VARCHAR(100),
    CPFCNPJ VARCHAR(100),
    DataVcto DATETIME,
    Emitente VARCHAR(100),
    Finalidade INT,
    Forcli INT,
    Nivel INT,
    RecPag INT,
    Valor DECIMAL(18,2),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE DocServer (
    ControleOrigem FLOAT,
    Status INT,
    Controle FLOAT NOT NULL PRIMARY KEY,
    EnviarEmail INT,
    Imagem VARCHAR(100),
    Report VARCHAR(100),
    RepositorioPDF VARCHAR(100),
    TipoMensagem VARCHAR(100),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE ExpedicaoPedido (
    ControleDoItem FLOAT,
    Controle FLOAT NOT NULL PRIMARY KEY,
    DataEntrega DATETIME,
    DataHoraExpedicao DATETIME,
    Embarque VARCHAR(100),
    EndEntrega INT,
    FilialExpedicao INT,
    Observacao1 VARCHAR(100),
    Observacao2 VARCHAR(100),
    PlacaTransp VARCHAR(100),
    Produto INT,
    Qtd DECIMAL(18,4),
    Transportadora INT,
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE ForcliAutorizados (
    Controle FLOAT,
    Codigo INT,
    Forcli INT,
    Nome VARCHAR(100),
    Socio VARCHAR(100),
    Documento VARCHAR(20),
    Inativo INT,
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME,
    Endereco VARCHAR(100),
    Bairro VARCHAR(100),
    Parentesco VARCHAR(100),
    Cidade VARCHAR(100),
    CodigoCidade INT,
    UF VARCHAR(20),
    CEP VARCHAR(20),
    Fone VARCHAR(20),
    Email VARCHAR(100),
    DataNasc DATETIME,
    DataCadastro DATETIME,
    Contatado INT,
    Tipo INT
)
GO

CREATE TABLE ForcliAux (
    Forcli INT,
    Fiador INT,
    Inativo INT,
    NumDependentes INT,
    TituloEleitor INT,
    DataSaida DATETIME,
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE ForcliCondicaoPgto (
    Controle FLOAT NOT NULL PRIMARY KEY,
    Forcli INT,
    CondicaoPgto INT,
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE ForcliFilial (
    Filial INT,
    Forcli INT,
    SaldoPontosFidelizacao DECIMAL(18,2),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE ForcliTipo (
    Controle FLOAT NOT NULL PRIMARY KEY,
    Forcli INT,
    TipoForcli INT,
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE GrupoProduto (
    Codigo INT NOT NULL PRIMARY KEY,
    Nivel INT,
    Nome VARCHAR(100),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE MovimentoItemAux (
    Controle FLOAT NOT NULL PRIMARY KEY,
    ControleDoItem FLOAT,
    DIFALAliqICMSInterestadual DECIMAL(18,4),
    DIFALAliqICMSUFDestino DECIMAL(18,4),
    DIFALBaseCalcUFDestino DECIMAL(18,2),
    DIFALValorICMSUFDestino DECIMAL(18,2),
    DifalPercPobreza DECIMAL(18,4),
    DifalValorPobreza DECIMAL(18,2),
    DIFALPercPartilha DECIMAL(18,4),
    DIFALValorICMSUFOrigem DECIMAL(18,2),
    LoteDataFabricacao DATETIME,
    LoteDataValidade DATETIME,
    LoteNota VARCHAR(100),
    LoteNumero VARCHAR(100),
    LoteQtdeFabricado DECIMAL(18,4),
    Observacao VARCHAR(MAX),
    OrdemLote INT,
    Quantidade DECIMAL(18,4),
    Tipo INT,
    dtRecebimento DATETIME,
    dtSolicitacao DATETIME,
    pFCP DECIMAL(18,4),
    pICMSST DECIMAL(18,4),
    pST DECIMAL(18,4),
    vBCFCP DECIMAL(18,2),
    vBCSTRet DECIMAL(18,2),
    vFCP DECIMAL(18,2),
    vICMSSTRet DECIMAL(18,2),
    DataEntrega DATETIME,
    DataHoraExpedicao DATETIME,
    Embarque VARCHAR(100),
    EndEntrega INT,
    FilialExpedicao INT,
    Observacao1 VARCHAR(100),
    Observacao2 VARCHAR(100),
    PlacaTransp VARCHAR(100),
    PrecoVenda DECIMAL(18,2),
    Qtd DECIMAL(18,4),
    TotalItem DECIMAL(18,2),
    Transportadora INT,
    ValorCustoCompra DECIMAL(18,2),
    ValorCustoCompraInfo DECIMAL(18,2),
    ValorCustoMedio DECIMAL(18,2),
    ValorCustoRepos DECIMAL(18,2),
    ValorUnitario DECIMAL(18,2),
    ValorUnitarioAux DECIMAL(18,2),
    ValorUnitarioInformado DECIMAL(18,2),
    vlPrecoVenda DECIMAL(18,2),
    vTotal DECIMAL(18,2),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME,
    ProdutoMaterial INT
)
GO

CREATE TABLE MovimentoItemFaltas (
    CodAliq VARCHAR(20),
    ComissaoItem DECIMAL(18,4),
    Controle FLOAT,
    Descricao VARCHAR(100),
    Item INT,
    ItemControle FLOAT,
    NaoPermitirDesconto INT,
    NaturezaItem VARCHAR(20),
    NCM VARCHAR(20),
    PercDesconto DECIMAL(18,4),
    PrecoVenda DECIMAL(18,2),
    Produto INT,
    Quantidade DECIMAL(18,4),
    QuantidadeCaixa DECIMAL(18,4),
    Tipo INT,
    TipoFalta INT,
    TotalItem DECIMAL(18,2),
    UN VARCHAR(100),
    ValorCustoCompra DECIMAL(18,2),
    ValorCustoCompraInfo DECIMAL(18,2),
    ValorCustoMedio DECIMAL(18,2),
    ValorCustoRepos DECIMAL(18,2),
    ValorDesconto DECIMAL(18,2),
    ValorUnitario DECIMAL(18,2),
    ValorUnitarioAux DECIMAL(18,2),
    ValorUnitarioInformado DECIMAL(18,2),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE MovimentoItemTexto (
    ControleDoItem FLOAT,
    Texto VARCHAR(MAX),
    Descricao VARCHAR(100),
    TipoTexto INT,
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE MovimentoNFE (
    Ambiente INT,
    Chave VARCHAR(100),
    Controle FLOAT NOT NULL PRIMARY KEY,
    ControleOriginal FLOAT,
    DANFE INT,
    DataNFE DATETIME,
    DataProtocolo DATETIME,
    DataReciboCancelar DATETIME,
    FilialNFE INT,
    MensagemErro VARCHAR(MAX),
    ModeloNFE VARCHAR(100),
    MotivoCancelar VARCHAR(255),
    NFSeCodigoVerificacao VARCHAR(100),
    NotaNFE INT,
    Protocolo VARCHAR(100),
    ProtocoloCancelar VARCHAR(100),
    SerieNFE VARCHAR(100),
    Servico INT,
    Status INT,
    StatusCancelar INT,
    Tentativa INT,
    Terminal INT,
    TpEmis INT,
    Versao VARCHAR(100),
    datarecibo DATETIME,
    finNFE INT,
    lote INT,
    recibo VARCHAR(100),
    DataHoraCancelar DATETIME,
    HorarioVeraoCancelar INT,
    OperadorCancelar INT,
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME,
    JustificativaContingencia VARCHAR(256),
    DataHoraContingencia DATETIME,
    QRCodeLink VARCHAR(MAX)
)
GO

CREATE TABLE NotaSaidaParcela (
    Controle FLOAT,
    Data DATETIME,
    DataVcto DATETIME,
    Parcela INT,
    Prazo INT,
    TipoContas INT,
    Valor DECIMAL(18,2),
    Comentario VARCHAR(100),
    CondicaoPgto INT,
    Informado INT,
    Portador INT,
    Troco DECIMAL(18,2),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME,
    CodigoCartao INT,
    ControleOrigemMC FLOAT
)
GO

CREATE TABLE OperacoesFiscais (
    CodTipoES INT,
    Codigo INT NOT NULL PRIMARY KEY,
    Inativo INT,
    Nome VARCHAR(100),
    TipoOperacao INT,
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME,
    CodTipoESPedido INT,
    CalcIPIProdutos INT,
    CalcICMSProdutos INT,
    CalcICMSIPI INT,
    CalcISSQN INT,
    CalcIPIDesconto INT,
    CalcIPIFrete INT,
    CalcIPIAcrescimo INT,
    CalcIPISeguro INT,
    CalcIPIOutros INT,
    CalcICMSFrete INT,
    CalcICMSAcrescimo INT,
    CalcICMSSeguro INT,
    CalcICMSOutros INT,
    NaturezaDestino VARCHAR(20)
)
GO

CREATE TABLE OperadorAutorizacao (
    CodigoAutorizacao VARCHAR(100),
    NomeAutorizacao VARCHAR(100),
    Operador INT,
    Valor DECIMAL(18,2),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME,
    Controle FLOAT
)
GO

CREATE TABLE OperadorAutorizacaoMov (
    Controle FLOAT NOT NULL PRIMARY KEY,
    Obs VARCHAR(100),
    OperadorSolicitado INT,
    Resposta VARCHAR(100),
    ChaveAutorizacao VARCHAR(100),
    CodigoAutorizacao VARCHAR(100),
    ComandoSQL VARCHAR(MAX),
    DataSolicitacao DATETIME,
    infoAdicional VARCHAR(100),
    OperadorSolicitante INT,
    RespostaUsada VARCHAR(100),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME,
    MotivoNaoAutorizacao VARCHAR(200)
)
GO

CREATE TABLE ProdutoArquivo (
    Produto INT,
    Arquivo VARCHAR(100),
    Ordem INT,
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME,
    Controle FLOAT,
    Tipo INT,
    Item INT
)
GO

CREATE TABLE ProdutoUnidade (
    Produto INT,
    PlataformaQtdMultiplo INT,
    UN VARCHAR(100),
    Quantidade DECIMAL(18,4),
    PrecoVenda DECIMAL(18,2),
    Inativo INT,
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME,
    QtdMultiploVenda DECIMAL(18,4),
    QtdMinVenda DECIMAL(18,4),
    QtdMaxVenda DECIMAL(18,4),
    SugerirNaVenda INT,
    PlataformaMinVenda INT
)
GO

CREATE TABLE TipoContasGeral (
    Codigo INT NOT NULL PRIMARY KEY,
    Nome VARCHAR(100),
    FormaPgtoVinculada INT,
    Grupo INT,
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME,
    SomaDuplicata INT,
    TipoAcao INT,
    Inativo INT DEFAULT 0
)
GO

-- The settlement kinds an operator may use (none listed: any kind), FrmLiquidar.
CREATE TABLE OperadorTipoContas (
    CodOperador INT NOT NULL,
    TipoContas INT NOT NULL
)
GO

-- The settlement kinds (TipoPgto) that may settle an instalment kind (TipoDupl), FrmLiquidar.
CREATE TABLE TipoContasAssociacao (
    TipoPgto INT NOT NULL,
    TipoDupl INT NOT NULL
)
GO

-- Bank accounts and PIX keys of a customer (Tabela 'FORCLI', Chave = its code), FrmLiquidar.
CREATE TABLE BancoConta (
    Controle INT NOT NULL PRIMARY KEY,
    Tabela VARCHAR(20),
    Chave INT,
    Banco VARCHAR(20),
    Agencia VARCHAR(20),
    Conta VARCHAR(20),
    ChavePix VARCHAR(100)
)
GO

CREATE TABLE TipoES (
    Acao INT,
    Codigo INT NOT NULL PRIMARY KEY,
    Sigla VARCHAR(100),
    Terceiros INT,
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME,
    PrecoSugestao INT,
    Nome VARCHAR(100)
)
GO

CREATE TABLE VendedorCondicoesPgto (
    Vendedor INT,
    CondicaoPgto INT,
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO


CREATE TABLE LivUnidadeMedida (
    Codigo VARCHAR(20) NOT NULL PRIMARY KEY,
    Nome VARCHAR(100),
    SomenteInteiro INT,
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

-- ----------------------------------------------------------------------------------------------
-- Procedures
-- ----------------------------------------------------------------------------------------------

-- RetornaID: a new global key (Controle); the service gives the same key to @Controle inserts.
CREATE PROCEDURE RetornaID
    @Controle FLOAT OUTPUT
AS
BEGIN
    SET NOCOUNT ON
    IF NOT EXISTS (SELECT 1 FROM GERAL..ControleID)
        INSERT INTO GERAL..ControleID (Controle) VALUES (0)
    UPDATE GERAL..ControleID SET Controle = Controle + 1
    SELECT @Controle = Controle FROM GERAL..ControleID
END
GO

-- Exclusao 'DB', 'Tabela', 'WHERE ...', operador, log: deletes the rows and logs the deletion.
CREATE PROCEDURE Exclusao
    @Base VARCHAR(50),
    @Tabela VARCHAR(100),
    @Where VARCHAR(MAX),
    @Operador INT = 0,
    @Log INT = 1
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Sql VARCHAR(MAX)
    SET @Sql = 'DELETE FROM ' + @Base + '..' + @Tabela + ' ' + ISNULL(@Where, '')
    EXEC (@Sql)
    IF @Log = 1
        INSERT INTO GERAL..LogCompumate (Data, Obs, OperadorAlt, DataAlt, DataTransmissao)
        VALUES (GETDATE(), 'Exclusao ' + @Base + '..' + @Tabela + ' ' + ISNULL(@Where, ''), @Operador, GETDATE(), GETDATE())
END
GO

-- PegaNumeroNovo @Pedido OUTPUT, filial, nivel: the next order number of the branch.
CREATE PROCEDURE PegaNumeroNovo
    @Pedido INT OUTPUT,
    @Filial INT,
    @Nivel INT = 0
AS
BEGIN
    SET NOCOUNT ON
    SELECT @Pedido = ISNULL(MAX(Pedido), 0) + 1 FROM GERAL..Movimento WHERE Filial = @Filial
END
GO

-- ProcuraProduto empresa, 'texto', @CodigoProduto OUTPUT, @Lista OUTPUT, @EAN OUTPUT [, @Achou OUTPUT]:
-- the product whose code or barcode is the text; @Lista = 1 when none matches (the search list opens).
CREATE PROCEDURE ProcuraProduto
    @Empresa INT,
    @Texto VARCHAR(100),
    @CodigoProduto VARCHAR(50) OUTPUT,
    @Lista INT OUTPUT,
    @EAN VARCHAR(20) OUTPUT,
    @Achou INT = 0 OUTPUT
AS
BEGIN
    SET NOCOUNT ON
    SET @Lista = 1
    SET @Achou = 0
    SET @EAN = ''
    SET @CodigoProduto = @Texto
    IF ISNUMERIC(@Texto) = 1 AND LEN(@Texto) <= 9
    BEGIN
        IF EXISTS (SELECT 1 FROM Produto WHERE Codigo = CONVERT(INT, @Texto))
        BEGIN
            SET @CodigoProduto = CONVERT(VARCHAR(50), CONVERT(INT, @Texto))
            SET @Lista = 0
            SET @Achou = 1
            RETURN
        END
    END
    IF EXISTS (SELECT 1 FROM ProdutoBarra WHERE Barra = @Texto)
    BEGIN
        SELECT TOP 1 @CodigoProduto = CONVERT(VARCHAR(50), Produto) FROM ProdutoBarra WHERE Barra = @Texto
        SET @EAN = @Texto
        SET @Lista = 0
        SET @Achou = 1
    END
END
GO

-- BuscaValorUnitario: the unit price of a product for an order (the price of the order's price list for it, as
-- TabelaListaPreco gives it; without one the product's sale price, its promotional price while valid, unless the
-- payment condition ignores promotions). 20 arguments as the program calls it.
CREATE PROCEDURE BuscaValorUnitario
    @Produto INT,
    @Lista INT,
    @UN VARCHAR(10),
    @Data DATETIME,
    @TipoES INT,
    @Forcli INT,
    @Vendedor INT,
    @Convenio INT,
    @Filial INT,
    @FormaPgto INT,
    @Cidade VARCHAR(100),
    @Natureza VARCHAR(20),
    @UF VARCHAR(2),
    @IgnorarPromocao INT,
    @Param15 INT = 0,
    @Quantidade FLOAT = 1,
    @Param17 INT = 0,
    @Param18 INT = 0,
    @PrecoTabela FLOAT = 0 OUTPUT,
    @ValorUnit FLOAT = 0 OUTPUT
AS
BEGIN
    SET NOCOUNT ON
    SELECT @PrecoTabela = ISNULL(EXPrecoVenda, 0), @ValorUnit = ISNULL(EXPrecoVenda, 0) FROM Produto WHERE Codigo = @Produto
    SELECT @PrecoTabela = PrecoVenda, @ValorUnit = PrecoVenda FROM ProdutoFilial WHERE Produto = @Produto AND Filial = @Filial AND PrecoVenda > 0
    IF ISNULL(@IgnorarPromocao, 0) = 0
        SELECT @ValorUnit = EXPromocao FROM Produto WHERE Codigo = @Produto AND EXPromocao > 0 AND EXDataValidade >= ISNULL(@Data, GETDATE())
    SELECT @PrecoTabela = ListaPrecoItem.Preco, @ValorUnit = ListaPrecoItem.Preco FROM ListaPrecoItem
        INNER JOIN ListaPreco ON ListaPreco.Controle = ListaPrecoItem.ItemControle
        WHERE ListaPreco.Codigo = @Lista AND ListaPrecoItem.Produto = @Produto AND ListaPrecoItem.Preco > 0
        AND ISNULL(ListaPrecoItem.InicioValidade, ISNULL(@Data, GETDATE())) <= ISNULL(@Data, GETDATE())
        AND ISNULL(ListaPrecoItem.FimValidade, ISNULL(@Data, GETDATE())) >= ISNULL(@Data, GETDATE())
END
GO

-- ConcatenaTextoDescricaoProduto produto, 'UN', @Descricao OUTPUT [, @RefAD OUTPUT]: completes the description given
-- with the product's texts (the sample's products carry none past their name): an empty description starts from the
-- product's name (the item screen's name box); none given (NULL) stays none, since the lot/serial dialog adds what
-- comes back to the name it already has. @RefAD gives the product's reference.
CREATE PROCEDURE ConcatenaTextoDescricaoProduto
    @Produto INT,
    @UN VARCHAR(10),
    @Descricao VARCHAR(MAX) OUTPUT,
    @RefAD VARCHAR(100) = '' OUTPUT
AS
BEGIN
    SET NOCOUNT ON
    IF @Descricao = ''
        SELECT @Descricao = ISNULL(Nome, '') FROM Produto WHERE Codigo = @Produto
    SELECT @RefAD = ISNULL(Referencia, '') FROM Produto WHERE Codigo = @Produto
END
GO

-- SetarNatureza tipoOperacao, forcli, @CFOP OUTPUT, @CodTipoEs OUTPUT, @Alerta OUTPUT: the fiscal operation of a
-- sale (5102 in the company's state, 6102 outside it), the operation's entry/exit type, and an alert when the
-- operation does not exist or is inactive.
CREATE PROCEDURE SetarNatureza
    @TipoOperacao INT,
    @Forcli INT,
    @CFOP_OUT NVARCHAR(10) OUTPUT,
    @CodTipoEs_OUT NVARCHAR(10) OUTPUT,
    @Alerta_OUT NVARCHAR(100) OUTPUT
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @UFEmpresa VARCHAR(2), @UFCliente VARCHAR(2)
    SELECT @UFEmpresa = UF FROM Empresa
    SELECT @UFCliente = UF FROM Forcli WHERE Codigo = @Forcli
    IF ISNULL(@UFCliente, '') = '' OR @UFCliente = @UFEmpresa
        SET @CFOP_OUT = '5102'
    ELSE
        SET @CFOP_OUT = '6102'
    SET @CodTipoEs_OUT = ''
    SELECT @CodTipoEs_OUT = CONVERT(VARCHAR(10), ISNULL(TipoES, 0)) FROM TipoOperacao WHERE Codigo = @TipoOperacao
    SET @Alerta_OUT = ''
    IF NOT EXISTS (SELECT 1 FROM TipoOperacao WHERE Codigo = @TipoOperacao AND ISNULL(Inativo, 0) = 0)
        SET @Alerta_OUT = 'Tipo de Operação ' + CONVERT(VARCHAR(10), @TipoOperacao) + ' inexistente ou inativo.'
END
GO

-- VerificaSaldoItem filial, produto, qtde, tipoPedido, tipoNota, 0, '', operador, terminal, @Msg OUTPUT, @Retorno OUTPUT:
-- @Retorno 0 (with the message) when the product controls stock and the branch's balance is below the quantity.
CREATE PROCEDURE VerificaSaldoItem
    @Filial INT,
    @Produto INT,
    @Quantidade FLOAT,
    @TipoPedido INT,
    @TipoNota INT,
    @Param6 INT,
    @Param7 VARCHAR(100),
    @Operador INT,
    @Terminal INT,
    @Msg VARCHAR(MAX) OUTPUT,
    @Retorno INT OUTPUT
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Saldo FLOAT, @Controla INT
    SET @Controla = 0
    SELECT @Controla = ISNULL(ControleEstoque, 0) FROM Produto WHERE Codigo = @Produto
    SELECT @Saldo = QuantidadeAtual FROM ProdutoFilial WHERE Produto = @Produto AND Filial = @Filial
    SET @Msg = ''
    SET @Retorno = 1
    IF @Controla = 1 AND ISNULL(@Saldo, 0) < @Quantidade
    BEGIN
        SET @Retorno = 0
        SET @Msg = 'Saldo insuficiente do produto ' + CONVERT(VARCHAR(10), @Produto) + ' na filial ' + CONVERT(VARCHAR(10), @Filial) + ': disponível ' + CONVERT(VARCHAR(20), ISNULL(@Saldo, 0)) + '.'
    END
END
GO

-- GravaHistoricoPedido operador, terminal, controle, status, inicia, 'obs': records the order's status on the order
-- (Movimento) and adds a line of its history to the order's texts (MovimentoTexto, origin 'HISTORICO', not printed on
-- the NF), which the order screen lists: the status, who set it on which terminal, and the note.
CREATE PROCEDURE GravaHistoricoPedido
    @Operador INT,
    @Terminal INT,
    @Controle FLOAT,
    @Status INT,
    @Inicia INT,
    @Obs VARCHAR(MAX)
AS
BEGIN
    SET NOCOUNT ON
    UPDATE Movimento SET StatusPedido = @Status, StatusPedidoData = GETDATE(), StatusPedidoOperador = @Operador WHERE Controle = @Controle
    DECLARE @Linha FLOAT, @Texto VARCHAR(MAX)
    SET @Texto = 'Status ' + CONVERT(VARCHAR(10), @Status) + ' - ' + ISNULL((SELECT Nome FROM StatusPedido WHERE Codigo = @Status), '')
        + CASE WHEN @Inicia = 1 THEN ' (inicial da operacao)' ELSE '' END
        + ' - operador ' + CONVERT(VARCHAR(10), @Operador) + ', terminal ' + CONVERT(VARCHAR(10), @Terminal)
        + CASE WHEN ISNULL(@Obs, '') <> '' THEN ' - ' + @Obs ELSE '' END
    EXEC RetornaID @Linha OUTPUT
    INSERT INTO MovimentoTexto (Controle, ItemControle, TipoOBS, CodTexto, Texto, OrigemDoTexto, Informado, Data, OperadorAlt, DataAlt, DataTransmissao)
    VALUES (@Linha, @Controle, 0, 0, @Texto, 'HISTORICO', 0, GETDATE(), @Operador, GETDATE(), GETDATE())
END
GO

-- VerificaStatusPedidoAutomatico controle, status, 'origem', '', operador: run after the order's status is set (a new
-- order, the STATUS button) to bring what hangs on the status in line with it. No table holds rules of automatic
-- statuses, so the status stays as given. Its receivable follows the status: a status marked NaoCriarTitulo takes the
-- order's title away while nothing of it is paid (the STATUS button has refused such a status once a bank slip is
-- issued, and warned when the NF is); any other status writes the title the settings ask for when the order has none
-- (GravaTituloPedido).
CREATE PROCEDURE VerificaStatusPedidoAutomatico
    @Controle FLOAT,
    @Status INT,
    @Origem VARCHAR(50),
    @Param4 VARCHAR(100),
    @Operador INT
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @TemPagamento INT, @Terminal INT
    IF EXISTS (SELECT 1 FROM StatusPedido WHERE Codigo = @Status AND ISNULL(NaoCriarTitulo, 0) = 1)
    BEGIN
        EXEC TemPagamento 'CRP0001', @Controle, @TemPagamento OUTPUT
        IF ISNULL(@TemPagamento, 0) = 0
        BEGIN
            DELETE FROM CRP0001..TituloParcelas WHERE ControleTitulo IN (SELECT Controle FROM CRP0001..Titulo WHERE ControleNota = @Controle)
            DELETE FROM CRP0001..Titulo WHERE ControleNota = @Controle
        END
        RETURN
    END
    IF NOT EXISTS (SELECT 1 FROM CRP0001..Titulo WHERE ControleNota = @Controle)
    BEGIN
        SELECT @Terminal = ISNULL(Terminal, 0) FROM Movimento WHERE Controle = @Controle
        EXEC GravaTituloPedido @Controle, @Operador, @Terminal
    END
END
GO

CREATE TABLE RamoAtividade (
    Codigo INT NOT NULL PRIMARY KEY,
    Nome VARCHAR(100)
)
GO

CREATE TABLE ForcliContatos (
    Forcli INT,
    Tipo VARCHAR(4),
    Descricao VARCHAR(MAX)
)
GO

-- ----------------------------------------------------------------------------------------------
-- Tables of the customer screens (FrmClienteBeta, FrmClienteSimplificado, FrmListaCliente, contacts)
-- ----------------------------------------------------------------------------------------------

CREATE TABLE Convenio (
    Codigo INT NOT NULL PRIMARY KEY,
    Nome VARCHAR(100),
    PercDesconto DECIMAL(18,4),
    Inativo INT,
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE Situacao (
    Codigo INT NOT NULL PRIMARY KEY,
    Nome VARCHAR(100),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE Portador (
    Codigo INT NOT NULL PRIMARY KEY,
    Nome VARCHAR(100),
    Inativo TINYINT,
    TipoContasPgto INT,
    TipoContasTarifa INT,
    ValorPorTitulo DECIMAL(18,2),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME,
    Banco INT
)
GO

CREATE TABLE Banco (
    Codigo VARCHAR(20) NOT NULL PRIMARY KEY,
    Nome VARCHAR(100),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE Rota (
    Codigo INT NOT NULL PRIMARY KEY,
    Nome VARCHAR(100),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE GrupoForcli (
    Codigo INT NOT NULL PRIMARY KEY,
    Nome VARCHAR(100),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE Endereco (
    Codigo INT NOT NULL PRIMARY KEY,
    Nome VARCHAR(100),
    Forcli INT,
    Endereco VARCHAR(100),
    NumeroEndereco VARCHAR(20),
    Bairro VARCHAR(100),
    Cidade VARCHAR(100),
    CodigoCidade INT,
    UF VARCHAR(20),
    CEP VARCHAR(20),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME,
    EnderecoComplemento VARCHAR(100),
    Fone VARCHAR(20)
)
GO

CREATE TABLE Textos (
    Codigo INT NOT NULL PRIMARY KEY,
    Nome VARCHAR(100),
    Texto VARCHAR(MAX),
    LivroFiscal TINYINT,
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE UFRegiao (
    Estado VARCHAR(2) NOT NULL PRIMARY KEY,
    Regiao INT,
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE Transportadora (
    Codigo INT NOT NULL PRIMARY KEY,
    Nome VARCHAR(100),
    Placa VARCHAR(20),
    Inativo INT,
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE TipoForcli (
    Codigo INT NOT NULL PRIMARY KEY,
    Nome VARCHAR(100),
    Habilitado INT,
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE CEP (
    Codigo VARCHAR(20) NOT NULL PRIMARY KEY,
    Endereco VARCHAR(100),
    Bairro VARCHAR(100),
    Cidade INT,
    UF VARCHAR(2),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE Cidade (
    Codigo INT NOT NULL PRIMARY KEY,
    Nome VARCHAR(100),
    UF VARCHAR(2),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE LivPaises (
    Codigo INT NOT NULL PRIMARY KEY,
    Nome VARCHAR(100),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE CampoControle (
    Formulario VARCHAR(100),
    Campo VARCHAR(100),
    Obrigatorio INT,
    CondicaoCampo VARCHAR(MAX),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE Contato (
    Controle FLOAT NOT NULL PRIMARY KEY,
    OrigemTabela VARCHAR(50),
    OrigemCodigo INT,
    Contato VARCHAR(100),
    Classificacao VARCHAR(50),
    DDI VARCHAR(10),
    DDD VARCHAR(10),
    Fone VARCHAR(50),
    Email VARCHAR(100),
    DataNasc DATETIME,
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE ContatoTipo (
    Controle FLOAT,
    ContatoControle FLOAT,
    Tipo INT,
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE ContatoTipoCad (
    Codigo INT NOT NULL PRIMARY KEY,
    Nome VARCHAR(100),
    Inativo INT,
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE Telefone (
    Controle FLOAT NOT NULL PRIMARY KEY,
    Tipo VARCHAR(50),
    DDD VARCHAR(10),
    Fone VARCHAR(50),
    Contato VARCHAR(100),
    Codigo INT,
    TabelaOrigem VARCHAR(50),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE Email (
    Controle FLOAT,
    Forcli INT,
    Tipo VARCHAR(50),
    Email VARCHAR(500),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE ForcliConsultaCadastro (
    Controle INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Filial INT,
    Status INT,
    DataSolicitacao DATETIME,
    CPF VARCHAR(20),
    CNPJ VARCHAR(20),
    IE VARCHAR(20),
    UF VARCHAR(2),
    Nome VARCHAR(100),
    RazaoSocial VARCHAR(100),
    Documento VARCHAR(20),
    Endereco VARCHAR(100),
    NumeroEndereco VARCHAR(20),
    EnderecoComplemento VARCHAR(100),
    Bairro VARCHAR(100),
    Cidade VARCHAR(100),
    CEP VARCHAR(20),
    CodigoCNAE VARCHAR(20),
    CNAE VARCHAR(200),
    MensagemErro VARCHAR(MAX),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE ForcliConsultaCadastroRetorno (
    Controle FLOAT,
    ControleConsulta FLOAT,
    xNome VARCHAR(100),
    xFant VARCHAR(100),
    xLgr VARCHAR(100),
    nro VARCHAR(20),
    xCpl VARCHAR(100),
    xBairro VARCHAR(100),
    CEP VARCHAR(20),
    xMun VARCHAR(100),
    UF VARCHAR(2),
    IE VARCHAR(20),
    CNAE VARCHAR(20),
    DBaixa DATETIME,
    CNPJ VARCHAR(20),
    cSit INT,
    indCredNFe VARCHAR(5),
    indCredCTe VARCHAR(5),
    xRegApur VARCHAR(100),
    dIniAtiv VARCHAR(20),
    dUltSit VARCHAR(20),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE SPC (
    Controle FLOAT NOT NULL PRIMARY KEY,
    Cliente INT,
    Titulo FLOAT,
    DataInclusao DATETIME,
    DataExclusao DATETIME,
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE JurosMulta (
    Controle FLOAT NOT NULL PRIMARY KEY,
    PercJuros DECIMAL(18,4),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE DescontoVendedor (
    Controle FLOAT NOT NULL PRIMARY KEY,
    Prioridade INT,
    Cliente INT,
    Vendedor INT,
    Produto INT,
    Grupo INT,
    CondicaoPgto INT,
    UF VARCHAR(2),
    TipoDocumento INT,
    ProdutorRural VARCHAR(10),
    CategoriaProduto INT,
    Desconto FLOAT,
    Acrescimo FLOAT,
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE OperadorStatusPedido (
    Operador INT,
    StatusCodigo INT,
    Tipo INT,
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE OperadorCampos (
    Operador INT,
    FormularioDLL VARCHAR(100),
    Campo VARCHAR(100),
    Situacao INT,
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE OperadorFilial (
    CodOperador INT,
    Filial INT,
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

-- ----------------------------------------------------------------------------------------------
-- Cash report (FrmBoletimCaixa, FrmBoletimCaixaNovo, FrmBoletimCaixaRel)
-- ----------------------------------------------------------------------------------------------

CREATE TABLE BoletimCaixa (
    Controle FLOAT NOT NULL PRIMARY KEY,
    Data DATETIME,
    Filial INT,
    ECF INT,
    Terminal INT,
    Codigo INT,
    Descricao VARCHAR(100),
    Valor DECIMAL(18,2),
    ES INT,
    Tipo VARCHAR(50),
    Informado INT,
    NIntegracao INT,
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE BoletimCaixaCad (
    Codigo INT NOT NULL PRIMARY KEY,
    Descricao VARCHAR(100),
    ES INT,
    Debito INT,
    Credito INT,
    Inativo INT,
    Tipo VARCHAR(50),
    ComandoSQL VARCHAR(MAX),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

-- AgendaEXEs: an active row 'Integrar Boletim Caixa' makes "Atualizar" of a past day run IntegracaoCTBBoletimCaixa,
-- the posting to the accounting database; no row here and nothing in the program writes one, and the procedure is
-- not provided (the program reads no accounting entries to write it from)
CREATE TABLE AgendaEXEs (
    Controle FLOAT NOT NULL PRIMARY KEY,
    Caminho VARCHAR(200),
    Inativo INT,
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

-- ----------------------------------------------------------------------------------------------
-- Receivables read from GERAL (FrmExtratoCliente, bank collection) and the card transactions (TEF)
-- ----------------------------------------------------------------------------------------------

CREATE TABLE MovtoBanco (
    Codigo FLOAT NOT NULL PRIMARY KEY,
    DataVcto DATETIME,
    ForCli INT,
    Mensagem VARCHAR(200),
    DebitoEmConta INT,
    Situacao INT,
    Banco INT,
    Valor DECIMAL(18,2),
    ValorAbatimento DECIMAL(18,2),
    Acrescimo DECIMAL(18,2),
    ValorPago DECIMAL(18,2),
    AcrecimosPago DECIMAL(18,2),
    DataPgto DATETIME,
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE MovtoBancoTitulos (
    Codigo FLOAT,
    ControleParcela FLOAT,
    Parcela INT,
    Titulo VARCHAR(100),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE TEFTransacao (
    Controle FLOAT NOT NULL PRIMARY KEY,
    ControleOrigem FLOAT,
    NSU VARCHAR(50),
    NSUAutorizador VARCHAR(50),
    NumeroControle VARCHAR(50),
    NSUCancelamento VARCHAR(50),
    NSUAutorizadorCancelamento VARCHAR(50),
    NumeroControleCancelamento VARCHAR(50),
    DataHoraTransacao DATETIME,
    Valor DECIMAL(18,2),
    NomeModalidade VARCHAR(100),
    NomeInstituicao VARCHAR(100),
    CodigoAutorizadora VARCHAR(20),
    NumeroAutorizacaoNFCe VARCHAR(50),
    BandeiraNFCe VARCHAR(20),
    CNPJCredenciadoraNFCe VARCHAR(20),
    PrimeiraVia VARCHAR(MAX),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

-- ----------------------------------------------------------------------------------------------
-- Returns (FrmDevolucao) and order links
-- ----------------------------------------------------------------------------------------------

CREATE TABLE MovimentoVinculo (
    Controle FLOAT,
    ControleMovimento FLOAT,
    ControleOrigem FLOAT,
    ControleOrigemGuid VARCHAR(50),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE MovimentoItemVinculo (
    Controle FLOAT,
    ControleDoItem FLOAT,
    ControleDoItemOrigem FLOAT,
    ControleDoItemOrigemGuid VARCHAR(50),
    Quantidade DECIMAL(18,4),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE SeguroGE (
    ValorSeguro DECIMAL(18,2),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

-- ExtratoCliente idTerminal, filial, forcli, 'nome', dataI, dataF, recPag, 0, juros, diasMulta, carencia, multa, taxaJuro,
-- comProduto, vinculadoACheques, 'barra', somenteAberto, 0: writes the customer's instalments into CRP0001..ExtratoCC
-- for the statement screen (one row per instalment of the customer's titles issued in the period, or every open
-- one with somenteAberto). Amount = the instalment's rows that add (TipoContas.TipoAcao > 0), payment = those
-- that subtract; an overdue balance bears the fine (multa %) and the monthly rate pro rata per day after the grace days
-- as juros (the screen's cmbJurosMulta) asks: 0 both, 1 neither, 2 the rate without the fine; a customer marked
-- Forcli.NaoCobrarJuros bears neither. Cor holds the situation code that the screen turns into the colour of its
-- totals box of the same code (ExtratoClienteTotais: 3 paid on time, 4 paid late, 5 overdue, 6 to fall due).
-- The interest a settlement books on an instalment (Liquidar: kind 3, in its amount) is that of the part it paid, in
-- proportion: the balance left is the part still owed, none of whose fine or days was charged, so it bears them from
-- the due date, and the fine is charged once per instalment and no day's interest twice on the same amount.
CREATE PROCEDURE ExtratoCliente
    @IDTerminal FLOAT,
    @Filial INT,
    @Forcli INT,
    @NomeForcli VARCHAR(100),
    @DataI DATETIME,
    @DataF DATETIME,
    @RecPag INT,
    @Param8 INT,
    @Juros INT,
    @DiasMulta INT,
    @Carencia INT,
    @Multa FLOAT,
    @TaxaJuro FLOAT,
    @ComProduto INT,
    @VinculadoACheques INT,
    @ConsultaBarra VARCHAR(100),
    @SomenteAberto INT,
    @Param18 INT
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Hoje DATETIME, @NaoCobrarJuros INT
    SET @Hoje = CONVERT(DATE, GETDATE())
    SELECT @NaoCobrarJuros = NaoCobrarJuros FROM Forcli WHERE Codigo = @Forcli

    SELECT Titulo.Controle AS ControleTitulo, TituloParcelas.Parcela,
        MIN(TituloParcelas.Controle) AS ControleParcela,
        MIN(TituloParcelas.Data) AS Data, MIN(TituloParcelas.DataVcto) AS DataVcto,
        SUM(CASE WHEN TipoContas.TipoAcao > 0 THEN TituloParcelas.Valor ELSE 0 END) AS Valor,
        SUM(CASE WHEN TipoContas.TipoAcao < 0 THEN TituloParcelas.Valor ELSE 0 END) AS Pago,
        MAX(CASE WHEN TipoContas.TipoAcao < 0 THEN TituloParcelas.Data END) AS DataPgto,
        MIN(CASE WHEN TipoContas.Grupo = 1 THEN TituloParcelas.Tipo END) AS Tipo,
        MAX(TituloParcelas.Portador) AS Portador,
        MAX(TituloParcelas.Situacao) AS Situacao
    INTO #Parcelas
    FROM CRP0001..Titulo AS Titulo
    INNER JOIN CRP0001..TituloParcelas AS TituloParcelas ON Titulo.Controle = TituloParcelas.ControleTitulo
    INNER JOIN CRP0001..TipoContas AS TipoContas ON TituloParcelas.Tipo = TipoContas.Codigo
    WHERE Titulo.Forcli = @Forcli
        AND (@Filial = 0 OR Titulo.Filial = @Filial)
        AND ISNULL(Titulo.RecPag, 0) = @RecPag
    GROUP BY Titulo.Controle, TituloParcelas.Parcela

    INSERT INTO CRP0001..ExtratoCC (IDTerminal, Controle, ControleTitulo, ControleTituloParcelas, Forcli, NomeForcli, Filial, FilialOrigem,
        Data, Titulo, Serie, Parcela, Parc, Tipo, NomeTipo, DataVcto, Valor, DataPgto, TipoPgto, ValorPago, Saldo, SaldoParcela,
        JuroAtraso, Juro, Desconto, SaldoFinal, DiasAtraso, Protestado, Comentario, NomePortador, NomeSituacao, NomeVendedor,
        FormaPgtoNome, NomeProduto, Cor, PgtoComJuro, PgtoSemJuro, APagar, Portador, Situacao, DataAlt, DataTransmissao)
    SELECT @IDTerminal, P.ControleTitulo, P.ControleTitulo, P.ControleParcela, Titulo.Forcli, @NomeForcli, Titulo.Filial, Titulo.Filial,
        P.Data, Titulo.Titulo, ISNULL(Titulo.Serie, ''), P.Parcela,
        CONVERT(VARCHAR(10), P.Parcela) + '/' + CONVERT(VARCHAR(10), ISNULL(Titulo.Parcelas, 1)),
        P.Tipo, ISNULL(TipoContas.Nome, ''), P.DataVcto, P.Valor, P.DataPgto, CASE WHEN P.Pago > 0 THEN 'Pagamento' ELSE '' END,
        P.Pago, P.Valor - P.Pago, P.Valor - P.Pago,
        0, 0, 0, P.Valor - P.Pago,
        CASE WHEN P.Valor > P.Pago AND P.DataVcto < @Hoje THEN DATEDIFF(DAY, P.DataVcto, @Hoje) ELSE 0 END,
        0, '', ISNULL(Portador.Nome, ''), ISNULL(Situacao.Nome, ''), ISNULL(Vendedor.Nome, ''), '', '',
        CASE WHEN P.Valor <= P.Pago THEN CASE WHEN CONVERT(DATE, P.DataPgto) <= P.DataVcto THEN '3' ELSE '4' END WHEN P.DataVcto < @Hoje THEN '5' ELSE '6' END,
        0, 0, 0, P.Portador, P.Situacao, GETDATE(), GETDATE()
    FROM #Parcelas AS P
    INNER JOIN CRP0001..Titulo AS Titulo ON P.ControleTitulo = Titulo.Controle
    LEFT JOIN CRP0001..TipoContas AS TipoContas ON P.Tipo = TipoContas.Codigo
    LEFT JOIN Portador ON P.Portador = Portador.Codigo
    LEFT JOIN Situacao ON P.Situacao = Situacao.Codigo
    LEFT JOIN Vendedor ON Titulo.Vendedor = Vendedor.Codigo
    WHERE (@SomenteAberto = 1 AND P.Valor > P.Pago)
        OR (@SomenteAberto <> 1 AND (P.Data BETWEEN @DataI AND @DataF OR P.Valor > P.Pago))

    -- fine and interest of the overdue balance
    IF @Juros <> 1 AND ISNULL(@NaoCobrarJuros, 0) <> 1
        UPDATE CRP0001..ExtratoCC
        SET JuroAtraso = ROUND(SaldoParcela * (CASE WHEN @Juros = 2 THEN 0 ELSE ISNULL(@Multa, 0) / 100.0 END + ISNULL(@TaxaJuro, 0) / 3000.0 * DiasAtraso), 2)
        WHERE IDTerminal = @IDTerminal AND Forcli = @Forcli AND DiasAtraso > ISNULL(@Carencia, 0) AND SaldoParcela > 0

    UPDATE CRP0001..ExtratoCC
    SET Juro = JuroAtraso, SaldoParcela = SaldoParcela + JuroAtraso, SaldoFinal = SaldoParcela + JuroAtraso
    WHERE IDTerminal = @IDTerminal AND Forcli = @Forcli AND JuroAtraso > 0

    DROP TABLE #Parcelas
END
GO

CREATE TABLE CTBHistorico (
    Codigo INT NOT NULL PRIMARY KEY,
    Nome VARCHAR(100),
    ContaDebito INT,
    ContaCredito INT,
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

-- access per form (Funcoes.SetarTipoAcesso, Funcoes.VerificaPermissaoPublic); no rows: every form open
CREATE TABLE Sistemas (
    Nome VARCHAR(100) NOT NULL PRIMARY KEY
)
GO

CREATE TABLE CadProg (
    Codigo INT NOT NULL PRIMARY KEY,
    Formulario VARCHAR(100)
)
GO

CREATE TABLE Formulario (
    CodProg INT,
    Esquema INT,
    Sistema VARCHAR(100),
    TipoAcesso VARCHAR(10)
)
GO

CREATE TABLE OperadorEsquema (
    CodOperador INT,
    Esquema INT,
    Sistema VARCHAR(100)
)
GO

CREATE TABLE FormularioPermissao (
    Esquema INT,
    Formulario VARCHAR(100),
    CodigoPermissao INT
)
GO

-- the table a search list edits (FrmListaCliente.MontarGrid)
ALTER TABLE ListaPesquisa ADD Tabela VARCHAR(100)
GO


-- ----------------------------------------------------------------------------------------------
-- Procedures of finishing an order (FrmFinalizarVenda, FrmVendaRapida, FrmParcEditar), in their plainest form
-- ----------------------------------------------------------------------------------------------

-- CriarMovimentoCondicaoPgto controle, operador, terminal, '', '': the order's payments. The rows the operator typed
-- (InformadoCP = 1) stay; the part of the order's total they do not cover goes to one row of the order's payment
-- condition (Movimento.FormaPgto): the one already there keeps its Controle, so the instalments edited on it stay,
-- and takes the new value; the other rows are dropped.
CREATE PROCEDURE CriarMovimentoCondicaoPgto
    @Controle FLOAT,
    @Operador INT,
    @Terminal INT,
    @Param4 VARCHAR(100) = '',
    @Param5 VARCHAR(100) = ''
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @FormaPgto INT, @ValorNota DECIMAL(18,2), @Informado DECIMAL(18,2), @Parcelas INT, @NovoControle FLOAT, @Automatico FLOAT
    SELECT @FormaPgto = ISNULL(FormaPgto, 0), @ValorNota = ISNULL(ValorNota, 0) FROM Movimento WHERE Controle = @Controle
    SELECT TOP 1 @Automatico = Controle FROM MovimentoCondicaoPgto
    WHERE ItemControle = @Controle AND ISNULL(InformadoCP, 0) = 0 AND CondicaoPgto = @FormaPgto ORDER BY Controle
    DELETE FROM MovimentoCondicaoPgto WHERE ItemControle = @Controle AND ISNULL(InformadoCP, 0) = 0 AND Controle <> ISNULL(@Automatico, -1)
    SELECT @Informado = ISNULL(SUM(Valor), 0) FROM MovimentoCondicaoPgto WHERE ItemControle = @Controle AND Controle <> ISNULL(@Automatico, -1)
    IF ISNULL(@FormaPgto, 0) <= 0 OR ISNULL(@ValorNota, 0) - @Informado <= 0
        DELETE FROM MovimentoCondicaoPgto WHERE Controle = @Automatico
    ELSE IF @Automatico IS NOT NULL
        UPDATE MovimentoCondicaoPgto SET Valor = @ValorNota - @Informado, OperadorAlt = @Operador, DataAlt = GETDATE() WHERE Controle = @Automatico
    ELSE
    BEGIN
        SELECT @Parcelas = ISNULL(Parcelas, 1) FROM CondicoesPgto WHERE Codigo = @FormaPgto
        EXEC RetornaID @NovoControle OUTPUT
        INSERT INTO MovimentoCondicaoPgto (Controle, ItemControle, CondicaoPgto, Valor, Troco, DataPgto, NumParcelas, InformadoCP,
            PercAcrescimo, PercDesconto, PercJuro, ValorAcrescimo, ValorDesconto, OperadorAlt, DataAlt, DataTransmissao)
        VALUES (@NovoControle, @Controle, @FormaPgto, @ValorNota - @Informado, 0, CONVERT(DATE, GETDATE()), ISNULL(@Parcelas, 1), 0,
            0, 0, 0, 0, 0, @Operador, GETDATE(), GETDATE())
    END
END
GO

-- CriarParcelamento controle, operador, terminal, '': the order's instalments (NotaSaidaParcela) from its payments,
-- each instalment tied to its payment (ControleOrigemMC), as FrmParcEditar reads them.
-- Each payment splits by its condition: Parcelas instalments, the first due on the payment's first due date
-- (MovimentoCondicaoPgto.DataVcto, else Dias1 days after the payment date) and the others Dias2..DiasN - Dias1 days
-- later, each PercDias1..N % of the amount (equal parts when the percentages are not set; the last takes the
-- rounding), of the condition's TipoContas. A condition with a down payment (Entrada) first takes PercEntrada % as an
-- instalment of TipoContasEntrada due on the payment date.
-- Instalments the operator edited in FrmParcEditar stay while their payment does: Informado 1 keeps the due date,
-- 3 the value, 2 both; the instalments not fixed in value share what the fixed ones leave of the payment.
-- The receivable is then written from the instalments as the settings ask (GravaTituloPedido).
CREATE PROCEDURE CriarParcelamento
    @Controle FLOAT,
    @Operador INT,
    @Terminal INT,
    @Param4 VARCHAR(100) = ''
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Pgto FLOAT, @CondicaoPgto INT, @Valor DECIMAL(18,2), @DataPgto DATETIME, @PrimeiroVcto DATETIME, @Parcelas INT, @TipoContas INT, @TipoContasEntrada INT
    DECLARE @Entrada INT, @PercEntrada DECIMAL(18,4), @ValorEntrada DECIMAL(18,2), @Resto DECIMAL(18,2), @Usado DECIMAL(18,2), @CodigoCartao INT
    DECLARE @Parcela INT, @Inicio INT, @I INT, @Dias INT, @Dias1 INT, @Perc DECIMAL(18,4), @SomaPerc DECIMAL(18,4), @ValorParcela DECIMAL(18,2), @Portador INT
    DECLARE @Informado INT, @Fixo DECIMAL(18,2), @QtdFixa INT, @Ultima INT, @Vcto DATETIME, @Hoje DATETIME

    DELETE FROM NotaSaidaParcela WHERE Controle = @Controle AND (ISNULL(Informado, 0) = 0
        OR NOT EXISTS (SELECT 1 FROM MovimentoCondicaoPgto WHERE MovimentoCondicaoPgto.Controle = NotaSaidaParcela.ControleOrigemMC AND MovimentoCondicaoPgto.ItemControle = @Controle))

    SET @Hoje = CONVERT(DATE, GETDATE())
    SET @Parcela = 0
    SET @Pgto = -1
    WHILE 1 = 1
    BEGIN
        SET @CondicaoPgto = NULL
        SELECT TOP 1 @Pgto = Controle, @CondicaoPgto = CondicaoPgto, @Valor = ISNULL(Valor, 0) - ISNULL(Troco, 0),
            @DataPgto = ISNULL(DataPgto, @Hoje), @PrimeiroVcto = DataVcto, @CodigoCartao = ISNULL(CodigoCartao, 0)
        FROM MovimentoCondicaoPgto WHERE ItemControle = @Controle AND Controle > @Pgto ORDER BY Controle
        IF @CondicaoPgto IS NULL BREAK

        SELECT @Parcelas = ISNULL(Parcelas, 1), @TipoContas = ISNULL(TipoContas, 1), @TipoContasEntrada = ISNULL(TipoContasEntrada, 0),
            @Entrada = ISNULL(Entrada, 0), @PercEntrada = ISNULL(PercEntrada, 0), @Dias1 = ISNULL(Dias1, 0),
            @Portador = ISNULL(TIPOCONTASPortador, 0)
        FROM CondicoesPgto WHERE Codigo = @CondicaoPgto
        IF ISNULL(@Parcelas, 0) < 1 SET @Parcelas = 1
        IF @Parcelas > 10 SET @Parcelas = 10
        IF @PrimeiroVcto IS NULL SET @PrimeiroVcto = DATEADD(DAY, @Dias1, @DataPgto)
        SET @Inicio = @Parcela

        SET @Resto = @Valor
        IF @Entrada > 0 AND @PercEntrada > 0
        BEGIN
            SET @ValorEntrada = ROUND(@Valor * @PercEntrada / 100, 2)
            SET @Parcela = @Parcela + 1
            IF @TipoContasEntrada = 0 SET @TipoContasEntrada = @TipoContas
            SET @Informado = NULL
            SELECT @Informado = ISNULL(Informado, 0), @ValorEntrada = CASE WHEN Informado IN (2, 3) THEN Valor ELSE @ValorEntrada END
            FROM NotaSaidaParcela WHERE Controle = @Controle AND ControleOrigemMC = @Pgto AND Parcela = @Parcela AND TipoContas = @TipoContasEntrada
            IF @Informado IS NULL
                INSERT INTO NotaSaidaParcela (Controle, ControleOrigemMC, Data, DataVcto, Parcela, Prazo, TipoContas, Valor, Comentario, CondicaoPgto, Informado, Portador,
                    Troco, CodigoCartao, OperadorAlt, DataAlt, DataTransmissao)
                VALUES (@Controle, @Pgto, @Hoje, @DataPgto, @Parcela, 0, @TipoContasEntrada, @ValorEntrada, 'Entrada', @CondicaoPgto, 0, @Portador,
                    0, @CodigoCartao, @Operador, GETDATE(), GETDATE())
            ELSE
                UPDATE NotaSaidaParcela SET Valor = @ValorEntrada, OperadorAlt = @Operador, DataAlt = GETDATE()
                WHERE Controle = @Controle AND ControleOrigemMC = @Pgto AND Parcela = @Parcela AND TipoContas = @TipoContasEntrada
            SET @Resto = @Valor - @ValorEntrada
        END

        -- what the instalments fixed in value take, and the percentages of the others (the last of them takes the rounding)
        SELECT @Fixo = ISNULL(SUM(Valor), 0) FROM NotaSaidaParcela
        WHERE Controle = @Controle AND ControleOrigemMC = @Pgto AND TipoContas = @TipoContas AND Informado IN (2, 3) AND Parcela > @Parcela AND Parcela <= @Parcela + @Parcelas
        SET @SomaPerc = 0
        SET @QtdFixa = 0
        SET @Ultima = 0
        SET @I = 1
        WHILE @I <= @Parcelas
        BEGIN
            IF NOT EXISTS (SELECT 1 FROM NotaSaidaParcela WHERE Controle = @Controle AND ControleOrigemMC = @Pgto AND TipoContas = @TipoContas
                AND Informado IN (2, 3) AND Parcela = @Parcela + @I)
            BEGIN
                SELECT @SomaPerc = @SomaPerc + ISNULL(CASE @I WHEN 1 THEN PercDias1 WHEN 2 THEN PercDias2 WHEN 3 THEN PercDias3 WHEN 4 THEN PercDias4 WHEN 5 THEN PercDias5
                    WHEN 6 THEN PercDias6 WHEN 7 THEN PercDias7 WHEN 8 THEN PercDias8 WHEN 9 THEN PercDias9 ELSE PercDias10 END, 0)
                FROM CondicoesPgto WHERE Codigo = @CondicaoPgto
                SET @Ultima = @I
            END
            ELSE
                SET @QtdFixa = @QtdFixa + 1
            SET @I = @I + 1
        END
        SET @Resto = @Resto - @Fixo

        SET @I = 1
        SET @Usado = 0
        WHILE @I <= @Parcelas
        BEGIN
            SELECT @Dias = ISNULL(CASE @I WHEN 1 THEN Dias1 WHEN 2 THEN Dias2 WHEN 3 THEN Dias3 WHEN 4 THEN Dias4 WHEN 5 THEN Dias5
                    WHEN 6 THEN Dias6 WHEN 7 THEN Dias7 WHEN 8 THEN Dias8 WHEN 9 THEN Dias9 ELSE Dias10 END, 0),
                @Perc = ISNULL(CASE @I WHEN 1 THEN PercDias1 WHEN 2 THEN PercDias2 WHEN 3 THEN PercDias3 WHEN 4 THEN PercDias4 WHEN 5 THEN PercDias5
                    WHEN 6 THEN PercDias6 WHEN 7 THEN PercDias7 WHEN 8 THEN PercDias8 WHEN 9 THEN PercDias9 ELSE PercDias10 END, 0)
            FROM CondicoesPgto WHERE Codigo = @CondicaoPgto
            SET @Parcela = @Parcela + 1
            SET @Informado = NULL
            SELECT @Informado = ISNULL(Informado, 0) FROM NotaSaidaParcela
            WHERE Controle = @Controle AND ControleOrigemMC = @Pgto AND Parcela = @Parcela AND TipoContas = @TipoContas
            SET @ValorParcela = 0
            IF ISNULL(@Informado, 0) NOT IN (2, 3)
            BEGIN
                IF @I = @Ultima
                    SET @ValorParcela = @Resto - @Usado
                ELSE IF @SomaPerc > 0
                    SET @ValorParcela = ROUND(@Resto * @Perc / @SomaPerc, 2)
                ELSE
                    SET @ValorParcela = ROUND(@Resto / (@Parcelas - @QtdFixa), 2)
                SET @Usado = @Usado + @ValorParcela
            END
            SET @Vcto = DATEADD(DAY, @Dias - @Dias1, @PrimeiroVcto)
            IF @Informado IS NULL
                INSERT INTO NotaSaidaParcela (Controle, ControleOrigemMC, Data, DataVcto, Parcela, Prazo, TipoContas, Valor, Comentario, CondicaoPgto, Informado, Portador,
                    Troco, CodigoCartao, OperadorAlt, DataAlt, DataTransmissao)
                VALUES (@Controle, @Pgto, @Hoje, @Vcto, @Parcela, DATEDIFF(DAY, @Hoje, @Vcto), @TipoContas, @ValorParcela, '', @CondicaoPgto, 0, @Portador,
                    0, @CodigoCartao, @Operador, GETDATE(), GETDATE())
            ELSE
                UPDATE NotaSaidaParcela SET
                    DataVcto = CASE WHEN @Informado IN (1, 2) THEN DataVcto ELSE @Vcto END,
                    Prazo = CASE WHEN @Informado IN (1, 2) THEN Prazo ELSE DATEDIFF(DAY, Data, @Vcto) END,
                    Valor = CASE WHEN @Informado IN (2, 3) THEN Valor ELSE @ValorParcela END,
                    OperadorAlt = @Operador, DataAlt = GETDATE()
                WHERE Controle = @Controle AND ControleOrigemMC = @Pgto AND Parcela = @Parcela AND TipoContas = @TipoContas
            SET @I = @I + 1
        END
        -- edited instalments the condition no longer has
        DELETE FROM NotaSaidaParcela WHERE Controle = @Controle AND ControleOrigemMC = @Pgto AND (Parcela <= @Inicio OR Parcela > @Parcela)
    END
    EXEC GravaTituloPedido @Controle, @Operador, @Terminal
END
GO

-- RatearAcrescimo controle: spreads the order's surcharge over its items by their totals (ValorAcrescimoRateio);
-- the largest item takes the rounding.
CREATE PROCEDURE RatearAcrescimo
    @Controle FLOAT
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Valor DECIMAL(18,2), @Total DECIMAL(18,2), @Soma DECIMAL(18,2)
    SELECT @Valor = ISNULL(ValorAcrescimo, 0) FROM Movimento WHERE Controle = @Controle
    SELECT @Total = ISNULL(SUM(TotalItem), 0) FROM MovimentoItem WHERE ItemControle = @Controle
    IF ISNULL(@Total, 0) = 0
        UPDATE MovimentoItem SET ValorAcrescimoRateio = 0 WHERE ItemControle = @Controle
    ELSE
    BEGIN
        UPDATE MovimentoItem SET ValorAcrescimoRateio = ROUND(ISNULL(TotalItem, 0) * @Valor / @Total, 2) WHERE ItemControle = @Controle
        SELECT @Soma = ISNULL(SUM(ValorAcrescimoRateio), 0) FROM MovimentoItem WHERE ItemControle = @Controle
        UPDATE MovimentoItem SET ValorAcrescimoRateio = ValorAcrescimoRateio + @Valor - @Soma
        WHERE Controle = (SELECT TOP 1 Controle FROM MovimentoItem WHERE ItemControle = @Controle ORDER BY TotalItem DESC, Item)
    END
END
GO

-- RatearDesconto controle: spreads the order's discount over its items by their totals (ValorDescontoRateio);
-- the largest item takes the rounding.
CREATE PROCEDURE RatearDesconto
    @Controle FLOAT
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Valor DECIMAL(18,2), @Total DECIMAL(18,2), @Soma DECIMAL(18,2)
    SELECT @Valor = ISNULL(ValorDesconto, 0) FROM Movimento WHERE Controle = @Controle
    SELECT @Total = ISNULL(SUM(TotalItem), 0) FROM MovimentoItem WHERE ItemControle = @Controle
    IF ISNULL(@Total, 0) = 0
        UPDATE MovimentoItem SET ValorDescontoRateio = 0 WHERE ItemControle = @Controle
    ELSE
    BEGIN
        UPDATE MovimentoItem SET ValorDescontoRateio = ROUND(ISNULL(TotalItem, 0) * @Valor / @Total, 2) WHERE ItemControle = @Controle
        SELECT @Soma = ISNULL(SUM(ValorDescontoRateio), 0) FROM MovimentoItem WHERE ItemControle = @Controle
        UPDATE MovimentoItem SET ValorDescontoRateio = ValorDescontoRateio + @Valor - @Soma
        WHERE Controle = (SELECT TOP 1 Controle FROM MovimentoItem WHERE ItemControle = @Controle ORDER BY TotalItem DESC, Item)
    END
END
GO

-- VendaXCustoGravacao controle: records on each item the product's costs in the order's branch.
CREATE PROCEDURE VendaXCustoGravacao
    @Controle FLOAT
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Filial INT
    SELECT @Filial = Filial FROM Movimento WHERE Controle = @Controle
    UPDATE MovimentoItem
    SET ValorCustoRepos = ISNULL((SELECT CustoReposicao FROM ProdutoFilial WHERE ProdutoFilial.Produto = MovimentoItem.Produto AND ProdutoFilial.Filial = @Filial), 0),
        ValorCustoCompra = ISNULL((SELECT CustoCompra FROM ProdutoFilial WHERE ProdutoFilial.Produto = MovimentoItem.Produto AND ProdutoFilial.Filial = @Filial), 0),
        ValorCustoMedio = ISNULL((SELECT CustoMedio FROM ProdutoFilial WHERE ProdutoFilial.Produto = MovimentoItem.Produto AND ProdutoFilial.Filial = @Filial), 0),
        ValorCustoCompraInfo = ISNULL((SELECT CustoCompraInformado FROM ProdutoFilial WHERE ProdutoFilial.Produto = MovimentoItem.Produto AND ProdutoFilial.Filial = @Filial), 0)
    WHERE ItemControle = @Controle
END
GO

-- GravaTituloNoContas base, controle, prazo, @Mensagem OUTPUT, tipo, operador, terminal: the order's receivable in
-- CRP0001 (one Titulo, numbered by the order, and one amount row per instalment in TituloParcelas, of the instalment's
-- kind; an instalment of a kind that TipoContasGeral marks as received (TipoAcao < 0) is due as a DUPLICATA (1) and
-- gets its payment row of its kind). A title already written for the order is replaced. @Mensagem is '' when done.
CREATE PROCEDURE GravaTituloNoContas
    @Base VARCHAR(20),
    @Controle FLOAT,
    @Prazo INT,
    @Mensagem NVARCHAR(4000) OUTPUT,
    @Tipo INT = 0,
    @Operador INT = 0,
    @Terminal INT = 0
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Titulo FLOAT, @Filial INT, @Forcli INT, @Pedido INT, @Vendedor INT, @ECF INT, @Parcelas INT, @Valor DECIMAL(18,2)
    DECLARE @Parcela INT, @ParcelaValor DECIMAL(18,2), @DataVcto DATETIME, @TipoContas INT, @Acao INT, @Portador INT, @Linha FLOAT
    SET @Mensagem = ''
    SELECT @Filial = Filial, @Forcli = ISNULL(Forcli, 0), @Pedido = Pedido, @Vendedor = ISNULL(Representante, 0), @ECF = ISNULL(ECF, 0)
    FROM Movimento WHERE Controle = @Controle
    IF @Filial IS NULL
    BEGIN
        SET @Mensagem = 'Pedido ' + CONVERT(VARCHAR(20), @Controle) + ' inexistente.'
        RETURN
    END
    SELECT @Parcelas = COUNT(0), @Valor = ISNULL(SUM(Valor), 0) FROM NotaSaidaParcela WHERE Controle = @Controle
    IF @Parcelas = 0
        RETURN

    DELETE FROM CRP0001..TituloParcelas WHERE ControleTitulo IN (SELECT Controle FROM CRP0001..Titulo WHERE ControleNota = @Controle)
    DELETE FROM CRP0001..Titulo WHERE ControleNota = @Controle

    EXEC RetornaID @Titulo OUTPUT
    INSERT INTO CRP0001..Titulo (Controle, ControleNota, Filial, Forcli, Nivel, Parcelas, RecPag, Serie, Titulo, ValorTitulo, Vendedor, Bloqueado,
        OperadorAlt, DataAlt, DataTransmissao)
    VALUES (@Titulo, @Controle, @Filial, @Forcli, 0, @Parcelas, 0, '', CONVERT(VARCHAR(20), @Pedido), @Valor, @Vendedor, 0, @Operador, GETDATE(), GETDATE())

    SET @Parcela = 0
    WHILE 1 = 1
    BEGIN
        SET @TipoContas = NULL
        SELECT TOP 1 @Parcela = Parcela, @ParcelaValor = ISNULL(Valor, 0), @DataVcto = DataVcto, @TipoContas = TipoContas, @Portador = ISNULL(Portador, 0)
        FROM NotaSaidaParcela WHERE Controle = @Controle AND Parcela > @Parcela ORDER BY Parcela
        IF @TipoContas IS NULL BREAK
        SET @Acao = 1
        SELECT @Acao = ISNULL(TipoAcao, 1) FROM TipoContasGeral WHERE Codigo = @TipoContas

        EXEC RetornaID @Linha OUTPUT
        INSERT INTO CRP0001..TituloParcelas (Controle, ControleTitulo, Parcela, Tipo, Valor, Data, DataVcto, FilialOrigem, Portador, Terminal, ECF,
            Situacao, OperadorAlt, DataAlt, DataTransmissao)
        VALUES (@Linha, @Titulo, @Parcela, CASE WHEN @Acao < 0 THEN 1 ELSE @TipoContas END, @ParcelaValor, CONVERT(DATE, GETDATE()), @DataVcto, @Filial, @Portador, @Terminal, @ECF,
            0, @Operador, GETDATE(), GETDATE())
        IF @Acao < 0
        BEGIN
            EXEC RetornaID @Linha OUTPUT
            INSERT INTO CRP0001..TituloParcelas (Controle, ControleTitulo, Parcela, Tipo, Valor, Data, DataVcto, FilialOrigem, Portador, Terminal, ECF,
                Situacao, OperadorAlt, DataAlt, DataTransmissao)
            VALUES (@Linha, @Titulo, @Parcela, @TipoContas, @ParcelaValor, CONVERT(DATE, GETDATE()), @DataVcto, @Filial, @Portador, @Terminal, @ECF,
                0, @Operador, GETDATE(), GETDATE())
        END
    END
END
GO

-- GravaTituloPedido controle, operador, terminal: the order's receivable as the settings ask for it, from its instalments
-- (GravaTituloNoContas), after CriarParcelamento writes them, when ImprimirCupomGerar numbers the note and when
-- VerificaStatusPedidoAutomatico finds none. Written with NotaSaidaGRAVAPEDCONTASRECEBER = '1' ("Gravar no Contas a
-- Receber os Pedidos cuja NF ainda não foi Emitida") or once the order has its note, unless its operation or status
-- says NaoCriarTitulo; an order paid at once (no instalment of a kind still due, TipoAcao > 0) only with
-- PedidoLojasGRAVATITULOPEDIDOLOJAS = '1' ("Gravar no CONTAS A RECEBER Pedidos À Vista").
CREATE PROCEDURE GravaTituloPedido
    @Controle FLOAT,
    @Operador INT,
    @Terminal INT
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Nota INT, @ContasReceber VARCHAR(10), @AVista VARCHAR(10), @Mensagem NVARCHAR(4000)
    SET @Nota = NULL
    SELECT @Nota = ISNULL(Movimento.Nota, 0) FROM Movimento
    LEFT JOIN TipoOperacao ON TipoOperacao.Codigo = Movimento.TipoOperacaoCod
    LEFT JOIN StatusPedido ON StatusPedido.Codigo = Movimento.StatusPedido
    WHERE Movimento.Controle = @Controle AND ISNULL(TipoOperacao.NaoCriarTitulo, 0) = 0 AND ISNULL(StatusPedido.NaoCriarTitulo, 0) = 0
    IF @Nota IS NULL RETURN
    SELECT @ContasReceber = Dado FROM ConfigRelatorio WHERE Chave = 'NotaSaidaGRAVAPEDCONTASRECEBER'
    SELECT @AVista = Dado FROM ConfigRelatorio WHERE Chave = 'PedidoLojasGRAVATITULOPEDIDOLOJAS'
    IF ISNULL(@ContasReceber, '0') <> '1' AND @Nota = 0 RETURN
    IF ISNULL(@AVista, '0') <> '1' AND NOT EXISTS (SELECT 1 FROM NotaSaidaParcela
        LEFT JOIN TipoContasGeral ON TipoContasGeral.Codigo = NotaSaidaParcela.TipoContas
        WHERE NotaSaidaParcela.Controle = @Controle AND ISNULL(TipoContasGeral.TipoAcao, 1) > 0)
        RETURN
    EXEC GravaTituloNoContas 'CRP0001', @Controle, 1, @Mensagem OUTPUT, 0, @Operador, @Terminal
END
GO

-- TemPagamento 'CRP0001', controle, @TemPagamento OUTPUT: 1 when the order's receivable already has a payment row.
CREATE PROCEDURE TemPagamento
    @Base VARCHAR(20),
    @Controle FLOAT,
    @TemPagamento INT OUTPUT,
    @WhereAdicional VARCHAR(MAX) = ''
AS
BEGIN
    SET NOCOUNT ON
    SET @TemPagamento = 0
    IF EXISTS (SELECT 1 FROM CRP0001..TituloParcelas AS TituloParcelas
               INNER JOIN CRP0001..Titulo AS Titulo ON TituloParcelas.ControleTitulo = Titulo.Controle
               INNER JOIN CRP0001..TipoContas AS TipoContas ON TituloParcelas.Tipo = TipoContas.Codigo
               WHERE Titulo.ControleNota = @Controle AND ISNULL(TipoContas.TipoAcao, 0) < 0)
        SET @TemPagamento = 1
END
GO

-- VerificaSaldoPedidoAlterado controle, tipoES, operador, @Msg OUTPUT, @Retorno OUTPUT: the stock check of a changed
-- order (@Retorno 1 = fine; 0 with the message of the first item whose product controls stock and whose branch
-- balance is below the item's quantity).
CREATE PROCEDURE VerificaSaldoPedidoAlterado
    @Controle FLOAT,
    @TipoES INT,
    @Operador INT,
    @Msg VARCHAR(MAX) OUTPUT,
    @Retorno INT OUTPUT
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Produto INT, @Filial INT, @Quantidade FLOAT, @Saldo FLOAT
    SET @Msg = ''
    SET @Retorno = 1
    SELECT @Filial = Filial FROM Movimento WHERE Controle = @Controle
    SET @Produto = NULL
    SELECT TOP 1 @Produto = MovimentoItem.Produto, @Quantidade = SUM(MovimentoItem.Quantidade), @Saldo = ISNULL(MAX(ProdutoFilial.QuantidadeAtual), 0)
    FROM MovimentoItem
    INNER JOIN Produto ON MovimentoItem.Produto = Produto.Codigo
    LEFT JOIN ProdutoFilial ON ProdutoFilial.Produto = MovimentoItem.Produto AND ProdutoFilial.Filial = @Filial
    WHERE MovimentoItem.ItemControle = @Controle AND ISNULL(Produto.ControleEstoque, 0) = 1
    GROUP BY MovimentoItem.Produto
    HAVING SUM(MovimentoItem.Quantidade) > ISNULL(MAX(ProdutoFilial.QuantidadeAtual), 0)
    ORDER BY MovimentoItem.Produto
    IF @Produto IS NOT NULL
    BEGIN
        SET @Retorno = 0
        SET @Msg = 'Saldo insuficiente do produto ' + CONVERT(VARCHAR(10), @Produto) + ' na filial ' + CONVERT(VARCHAR(10), @Filial)
            + ': disponível ' + CONVERT(VARCHAR(20), @Saldo) + '. Confirma assim mesmo ?'
    END
END
GO

-- AlterarMovimentoItemTipoES controle, operacaoAnterior, operacaoNova: gives the order's items the fiscal operation
-- (NaturezaItem) of the new operation type, as SetarNatureza gives it for the order's customer.
CREATE PROCEDURE AlterarMovimentoItemTipoES
    @Controle FLOAT,
    @OperacaoAnterior INT,
    @OperacaoNova INT
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Forcli INT, @CFOP NVARCHAR(10), @CodTipoEs NVARCHAR(10), @Alerta NVARCHAR(100)
    SELECT @Forcli = ISNULL(Forcli, 0) FROM Movimento WHERE Controle = @Controle
    EXEC SetarNatureza @OperacaoNova, @Forcli, @CFOP OUTPUT, @CodTipoEs OUTPUT, @Alerta OUTPUT
    UPDATE Movimento SET Natureza = @CFOP WHERE Controle = @Controle
    UPDATE MovimentoItem SET NaturezaItem = @CFOP WHERE ItemControle = @Controle
END
GO

-- AjustarPrecoDosItens controle, filial, ignorarPromocao, lista: the items' unit prices again from BuscaValorUnitario
-- by the list given (after a change of price list or promotion), totals = quantity x price less the item discount
-- (and the net unit price the item screen keeps, ValorUnitarioAux, from it); the order's product value (and its
-- total by the same difference) follows the items.
CREATE PROCEDURE AjustarPrecoDosItens
    @Controle FLOAT,
    @Filial INT,
    @IgnorarPromocao INT,
    @Lista INT
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Item FLOAT, @Produto INT, @UN VARCHAR(10), @Quantidade FLOAT, @PrecoTabela FLOAT, @ValorUnit FLOAT, @Data DATETIME
    SET @Data = GETDATE()
    SET @Item = -1
    WHILE 1 = 1
    BEGIN
        SET @Produto = NULL
        SELECT TOP 1 @Item = Controle, @Produto = Produto, @UN = UN, @Quantidade = ISNULL(Quantidade, 0)
        FROM MovimentoItem WHERE ItemControle = @Controle AND Controle > @Item ORDER BY Controle
        IF @Produto IS NULL BREAK
        EXEC BuscaValorUnitario @Produto, @Lista, @UN, @Data, 0, 0, 0, 0, @Filial, 0, '', '', '', @IgnorarPromocao, 0, @Quantidade, 0, 0,
            @PrecoTabela OUTPUT, @ValorUnit OUTPUT
        UPDATE MovimentoItem
        SET ValorUnitario = @ValorUnit, PrecoVenda = @PrecoTabela,
            TotalItem = ROUND(@Quantidade * @ValorUnit, 2) - ISNULL(ValorDesconto, 0),
            ValorUnitarioAux = CASE WHEN ISNULL(ValorUnitarioAux, 0) > 0 AND ISNULL(QuantidadeCaixa, 0) > 0
                THEN ROUND((ROUND(@Quantidade * @ValorUnit, 2) - ISNULL(ValorDesconto, 0)) / QuantidadeCaixa, 2) ELSE ValorUnitarioAux END
        WHERE Controle = @Item
    END
    DECLARE @Total FLOAT
    SELECT @Total = ISNULL(SUM(TotalItem), 0) FROM MovimentoItem WHERE ItemControle = @Controle
    UPDATE Movimento SET ValorNota = ISNULL(ValorNota, 0) - ISNULL(ValorProdutos, 0) + @Total, ValorProdutos = @Total WHERE Controle = @Controle
END
GO

-- VerificarRelacionamento @byControle, @byControlesVinculados OUTPUT, @byTag OUTPUT: the orders linked to this one
-- (MovimentoVinculo, either way), as a comma list; @byTag 1 when there are any.
CREATE PROCEDURE VerificarRelacionamento
    @byControle FLOAT,
    @byControlesVinculados VARCHAR(MAX) OUTPUT,
    @byTag INT OUTPUT
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Vinculo FLOAT
    SET @byControlesVinculados = ''
    SET @byTag = 0
    SET @Vinculo = -1
    WHILE 1 = 1
    BEGIN
        SELECT @Vinculo = MIN(V) FROM (
            SELECT ControleOrigem AS V FROM MovimentoVinculo WHERE ControleMovimento = @byControle AND ControleOrigem > @Vinculo
            UNION ALL
            SELECT ControleMovimento FROM MovimentoVinculo WHERE ControleOrigem = @byControle AND ControleMovimento > @Vinculo) AS X
        IF @Vinculo IS NULL BREAK
        SET @byControlesVinculados = @byControlesVinculados + CASE WHEN @byControlesVinculados = '' THEN '' ELSE ',' END + CONVERT(VARCHAR(30), CONVERT(BIGINT, @Vinculo))
        SET @byTag = 1
    END
END
GO

-- ClienteCriaContato codigo, 'Forcli' [, sobrescrever]: the customer's phone and e-mail of the register as a contact
-- (Contato of OrigemTabela / OrigemCodigo), unless one with that phone or e-mail exists.
CREATE PROCEDURE ClienteCriaContato
    @Codigo INT,
    @Tabela VARCHAR(50),
    @Opcao INT = 0
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Nome VARCHAR(100), @Fone VARCHAR(50), @DDD VARCHAR(10), @Email VARCHAR(100), @NovoControle FLOAT
    SELECT @Nome = ISNULL(Nome, ''), @Fone = ISNULL(Fone, ''), @DDD = ISNULL(DDD, ''), @Email = ISNULL(Email, '') FROM Forcli WHERE Codigo = @Codigo
    IF @Nome IS NULL OR (@Fone = '' AND @Email = '') RETURN
    IF EXISTS (SELECT 1 FROM Contato WHERE OrigemTabela = @Tabela AND OrigemCodigo = @Codigo
               AND ((@Fone <> '' AND Fone = @Fone) OR (@Email <> '' AND Email = @Email))) RETURN
    EXEC RetornaID @NovoControle OUTPUT
    INSERT INTO Contato (Controle, OrigemTabela, OrigemCodigo, Contato, Classificacao, DDI, DDD, Fone, Email, DataAlt, OperadorAlt, DataTransmissao)
    VALUES (@NovoControle, @Tabela, @Codigo, @Nome, '', '55', @DDD, @Fone, @Email, GETDATE(), 0, GETDATE())
END
GO

-- ImprimirCupomVerificar empresa, terminal, operador, controle, @Msg OUTPUT: whether the order can become a receipt:
-- it has items, and its instalments (or payments) cover its total. @Msg '' when it can.
CREATE PROCEDURE ImprimirCupomVerificar
    @Empresa INT,
    @Terminal INT,
    @Operador INT,
    @Ctrl FLOAT,
    @Msg VARCHAR(MAX) OUTPUT
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @ValorNota DECIMAL(18,2), @Parcelas DECIMAL(18,2), @Pagamentos DECIMAL(18,2)
    SET @Msg = ''
    SELECT @ValorNota = ISNULL(ValorNota, 0) FROM Movimento WHERE Controle = @Ctrl
    IF @ValorNota IS NULL
    BEGIN
        SET @Msg = 'Pedido inexistente.'
        RETURN
    END
    IF NOT EXISTS (SELECT 1 FROM MovimentoItem WHERE ItemControle = @Ctrl)
    BEGIN
        SET @Msg = 'Pedido sem itens.'
        RETURN
    END
    SELECT @Parcelas = ISNULL(SUM(Valor), 0) FROM NotaSaidaParcela WHERE Controle = @Ctrl
    SELECT @Pagamentos = ISNULL(SUM(ISNULL(Valor, 0) - ISNULL(Troco, 0)), 0) FROM MovimentoCondicaoPgto WHERE ItemControle = @Ctrl
    IF @Parcelas < @ValorNota AND @Pagamentos < @ValorNota
        SET @Msg = 'Pagamento do pedido (' + CONVERT(VARCHAR(20), CASE WHEN @Parcelas > @Pagamentos THEN @Parcelas ELSE @Pagamentos END)
            + ') menor que o valor da nota (' + CONVERT(VARCHAR(20), @ValorNota) + ').'
END
GO

-- ImprimirCupomGerar empresa, terminal, operador, controle, 0, 'NFCe' | 'NFe': numbers the order's document (the
-- terminal's next NFC-e number and series; for an NF-e the branch's next number in MovimentoNFE) and queues it for
-- the NF-e server (MovimentoNFE, Status 0, DataNFE the day without a time, as the program writes it and lists it; its
-- ControleOriginal the order's Controle, by which the NFC-e maintenance finds the note's order, customer and total).
-- The order's receivable is then written again from its instalments (GravaTituloPedido), unless something of it is
-- paid: FrmImpCupom has warned that such a title is not changed.
CREATE PROCEDURE ImprimirCupomGerar
    @Empresa INT,
    @Terminal INT,
    @Operador INT,
    @Ctrl FLOAT,
    @Param5 INT,
    @Modelo VARCHAR(10)
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Nota INT, @Serie VARCHAR(20), @ModeloNFE VARCHAR(10), @tpEmis INT, @Ambiente INT, @Versao VARCHAR(20), @TemPagamento INT
    SELECT @Nota = ISNULL(NFCeNota, 0) + 1, @tpEmis = ISNULL(NFCeTipoEmissao, 1), @Ambiente = ISNULL(NFCeAmbiente, 2), @Versao = ISNULL(NFCeVersao, '4.00'),
        @Serie = ISNULL(NFCeSerie, '1')
    FROM PDVTerminal WHERE Codigo = @Terminal
    SELECT @Serie = NFCeSerie FROM PDVTerminalFilial WHERE Terminal = @Terminal AND Filial = @Empresa AND ISNULL(NFCeSerie, '') <> ''
    IF @Modelo = 'NFe'
    BEGIN
        SET @ModeloNFE = '55'
        SET @tpEmis = 1
        SELECT @Nota = ISNULL(MAX(NotaNFE), 0) + 1 FROM MovimentoNFE WHERE FilialNFE = @Empresa AND ModeloNFE = '55'
    END
    ELSE
    BEGIN
        SET @ModeloNFE = '65'
        UPDATE PDVTerminal SET NFCeNota = @Nota WHERE Codigo = @Terminal
    END
    UPDATE Movimento
    SET Nota = @Nota, Serie = @Serie, Especie = @Modelo, ECF = @Terminal, ECFStatus = 2, DataHoraEmissao = GETDATE(), PedidoFinalizado = 1,
        OperadorAlt = @Operador, DataAlt = GETDATE(), DataTransmissao = GETDATE()
    WHERE Controle = @Ctrl
    DELETE FROM MovimentoNFE WHERE Controle = @Ctrl
    INSERT INTO MovimentoNFE (Controle, ControleOriginal, ModeloNFE, Status, StatusCancelar, TpEmis, FilialNFE, SerieNFE, NotaNFE, Terminal, Ambiente, Versao, DataNFE,
        Tentativa, Servico, MensagemErro, OperadorAlt, DataAlt, DataTransmissao)
    VALUES (@Ctrl, @Ctrl, @ModeloNFE, 0, 0, @tpEmis, @Empresa, @Serie, @Nota, @Terminal, @Ambiente, @Versao, CONVERT(DATE, GETDATE()), 0, 0, '', @Operador, GETDATE(), GETDATE())
    EXEC TemPagamento 'CRP0001', @Ctrl, @TemPagamento OUTPUT
    IF ISNULL(@TemPagamento, 0) = 0
        EXEC GravaTituloPedido @Ctrl, @Operador, @Terminal
END
GO

-- SetaNaturezaItem 'natureza', 'tributario', 'comercioIndustria', 'ncm', valorUnitario, precoPauta, percIPI, forcli,
-- produto, @Mensagem OUTPUT, @SetaNaturezaItem OUTPUT: the item's fiscal operation; with no rule of exceptions it is
-- the order's operation. @Mensagem '' when done.
CREATE PROCEDURE SetaNaturezaItem
    @NaturezaOrigem VARCHAR(20),
    @Tributario VARCHAR(20),
    @ComercioIndustria VARCHAR(20),
    @NCM VARCHAR(20),
    @ValorUnitario FLOAT,
    @PrecoPauta FLOAT,
    @PercIPI FLOAT,
    @Forcli INT,
    @Produto INT,
    @Mensagem NVARCHAR(MAX) OUTPUT,
    @SetaNaturezaItem NVARCHAR(50) OUTPUT
AS
BEGIN
    SET NOCOUNT ON
    SET @Mensagem = ''
    SET @SetaNaturezaItem = @NaturezaOrigem
END
GO

-- VerificaDataBase 'CRP0001', filial, modulo (0 billing, 1 stock, 2 receivables, 3 accounting, 4 tax books), 'MM/dd/yyyy',
-- comMensagem, @Msg OUTPUT: whether the date is open for changes (@Msg ''). The receivables of a branch begin at its
-- DataInicialCC (CRP0001..Filial, the limit the cash bulletin also keeps): an earlier date is refused with the
-- message, or with 'FALSE' when comMensagem is 0 (Funcoes.VerificaDataBase then refuses without showing it). The
-- other modules keep no date of theirs in these databases, so their dates are open.
CREATE PROCEDURE VerificaDataBase
    @Base VARCHAR(20),
    @Filial INT,
    @Modulo INT,
    @Data DATETIME,
    @ComMensagem INT,
    @Msg NVARCHAR(4000) OUTPUT
AS
BEGIN
    SET NOCOUNT ON
    SET @Msg = ''
    IF @Modulo = 2 AND EXISTS (SELECT 1 FROM CRP0001..Filial WHERE Codigo = @Filial AND DataInicialCC IS NOT NULL AND @Data < DataInicialCC)
    BEGIN
        IF @ComMensagem = 1
            SET @Msg = 'Data fora do intervalo permitido para o Conta Corrente na Filial ' + CONVERT(VARCHAR(10), @Filial) + '.'
        ELSE
            SET @Msg = 'FALSE'
    END
END
GO

-- CalculaImposto controle: the ICMS of the order's items from their product's rate (Aliquota.AliqVenda of
-- Produto.Aliq) on the item total less its discount share plus its surcharge share, and the order's totals.
CREATE PROCEDURE CalculaImposto
    @Controle FLOAT
AS
BEGIN
    SET NOCOUNT ON
    UPDATE MovimentoItem
    SET AliqICM = ISNULL((SELECT Aliquota.AliqVenda FROM Produto INNER JOIN Aliquota ON Produto.Aliq = Aliquota.Codigo
                          WHERE Produto.Codigo = MovimentoItem.Produto), 0),
        BaseICM = ISNULL(TotalItem, 0) - ISNULL(ValorDescontoRateio, 0) + ISNULL(ValorAcrescimoRateio, 0)
    WHERE ItemControle = @Controle
    UPDATE MovimentoItem SET ValorICM = ROUND(BaseICM * AliqICM / 100, 2) WHERE ItemControle = @Controle
    UPDATE Movimento
    SET ValorICMS = ISNULL((SELECT SUM(ValorICM) FROM MovimentoItem WHERE ItemControle = @Controle), 0)
    WHERE Controle = @Controle
END
GO

-- GravarValeCredito filial, forcli, terminal, caixa, valor, controleNota, operador, 'valesUtilizados', @NumValeGerado OUTPUT:
-- a store-credit voucher (ValeTroco) of the value, numbered after the last one.
CREATE PROCEDURE GravarValeCredito
    @Filial INT,
    @Forcli INT,
    @Terminal INT,
    @Caixa INT,
    @Valor DECIMAL(24,10),
    @ControleNotaEmissao FLOAT,
    @OperadorEmissao INT,
    @ValesUtilizados VARCHAR(MAX),
    @NumValeGerado BIGINT OUTPUT
AS
BEGIN
    SET NOCOUNT ON
    SET @NumValeGerado = 0
    IF ISNULL(@Valor, 0) <= 0 RETURN
    SELECT @NumValeGerado = ISNULL(MAX(NumVale), 0) + 1 FROM ValeTroco
    INSERT INTO ValeTroco (NumVale, Filial, Forcli, Terminal, Caixa, CtrlMov, ControleNotaEmissao, Data, Valor, ValorUtilizado, Troco, DevolvidoEmDinheiro,
        GeradoPor, OperadorEmissao, FilialRetorno, Obs, OperadorAlt, DataAlt, DataTransmissao)
    VALUES (@NumValeGerado, @Filial, @Forcli, @Terminal, @Caixa, @ControleNotaEmissao, @ControleNotaEmissao, GETDATE(), ROUND(@Valor, 2), 0, 0, 0,
        '0', @OperadorEmissao, 0, CASE WHEN ISNULL(@ValesUtilizados, '') = '' THEN '' ELSE 'Vales utilizados: ' + @ValesUtilizados END,
        @OperadorEmissao, GETDATE(), GETDATE())
END
GO

-- GerarTextoImpValeCredito numVale, @TextoImpressao OUTPUT: the text printed on a store-credit voucher.
CREATE PROCEDURE GerarTextoImpValeCredito
    @NumVale BIGINT,
    @TextoImpressao NVARCHAR(4000) OUTPUT
AS
BEGIN
    SET NOCOUNT ON
    SET @TextoImpressao = ''
    SELECT @TextoImpressao = 'VALE CREDITO No ' + CONVERT(VARCHAR(20), ValeTroco.NumVale) + CHAR(13) + CHAR(10)
        + 'Cliente: ' + CONVERT(VARCHAR(20), ISNULL(ValeTroco.Forcli, 0)) + ' ' + ISNULL(Forcli.Nome, '') + CHAR(13) + CHAR(10)
        + 'Data: ' + CONVERT(VARCHAR(10), ValeTroco.Data, 103) + CHAR(13) + CHAR(10)
        + 'Valor: ' + CONVERT(VARCHAR(20), ValeTroco.Valor)
    FROM ValeTroco LEFT JOIN Forcli ON ValeTroco.Forcli = Forcli.Codigo
    WHERE ValeTroco.NumVale = @NumVale
END
GO

-- GerarTextoImpValeCreditoNFCe numVale, @TextoImpressao OUTPUT: the same text for the NFC-e receipt.
CREATE PROCEDURE GerarTextoImpValeCreditoNFCe
    @NumVale BIGINT,
    @TextoImpressao NVARCHAR(4000) OUTPUT
AS
BEGIN
    SET NOCOUNT ON
    EXEC GerarTextoImpValeCredito @NumVale, @TextoImpressao OUTPUT
END
GO

-- the NF-e server's service status per branch (NFCe.VerificarCertificadoVencido reads the certificate expiry from it)
CREATE TABLE NFEStatusServico (
    Controle FLOAT,
    Filial INT,
    cStat INT,
    xMotivo VARCHAR(255),
    CertificadoNotAfter VARCHAR(30),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

-- the text templates that FrmVendaRapida prints (TransformaTexto)
CREATE TABLE ImpressaoRTF (
    Codigo INT NOT NULL PRIMARY KEY,
    Controle UNIQUEIDENTIFIER,
    Nome VARCHAR(100),
    TextoRTF VARCHAR(MAX),
    Origem VARCHAR(100),
    ComandoFrom VARCHAR(MAX),
    ComandoWHERE VARCHAR(MAX),
    CharTag VARCHAR(10),
    CamposRemoverLinha VARCHAR(MAX),
    ParametrosJson VARCHAR(MAX),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

-- TransformaTexto texto, origem, from, where, tag, @Retorno OUTPUT, campos, json: the template with each field named
-- between two tags (#Movimento.Pedido#) replaced by its value in the row that FROM ... WHERE ... selects.
CREATE PROCEDURE TransformaTexto
    @Texto NVARCHAR(MAX),
    @Origem VARCHAR(100),
    @ComandoFrom VARCHAR(MAX),
    @ComandoWhere VARCHAR(MAX),
    @CharTag VARCHAR(10),
    @Retorno NVARCHAR(MAX) OUTPUT,
    @CamposRemover VARCHAR(MAX) = '',
    @ParametrosJson VARCHAR(MAX) = ''
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Ini INT, @Fim INT, @Campo NVARCHAR(200), @Valor NVARCHAR(MAX), @Sql NVARCHAR(MAX)
    SET @Retorno = @Texto
    SET @Ini = CHARINDEX(@CharTag, @Retorno)
    WHILE @Ini > 0
    BEGIN
        SET @Fim = CHARINDEX(@CharTag, @Retorno, @Ini + 1)
        IF @Fim = 0 BREAK
        SET @Campo = SUBSTRING(@Retorno, @Ini + 1, @Fim - @Ini - 1)
        SET @Valor = NULL
        SET @Sql = N'SELECT @Valor = CONVERT(NVARCHAR(MAX), ' + @Campo + N') FROM ' + @ComandoFrom + N' WHERE ' + @ComandoWhere
        EXEC sp_executesql @Sql, N'@Valor NVARCHAR(MAX) OUTPUT', @Valor OUTPUT
        SET @Valor = ISNULL(@Valor, '')
        SET @Retorno = SUBSTRING(@Retorno, 1, @Ini - 1) + @Valor + SUBSTRING(@Retorno, @Fim + 1, LEN(@Retorno))
        SET @Ini = CHARINDEX(@CharTag, @Retorno, @Ini + LEN(@Valor))
    END
END
GO

-- the printouts kept per document (FrmImpCupom), the images of printed templates (FrmVendaRapida), the card
-- transactions paid per instalment (FrmLiquidar) and the files attached to a record (frmArquivoAnexo)
CREATE TABLE Impressao (
    Controle VARCHAR(50) NOT NULL PRIMARY KEY,
    ControleNota VARCHAR(50),
    Sequencia INT,
    ConteudoTipo VARCHAR(20),
    Conteudo VARCHAR(MAX),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE ImpressaoRTFImagem (
    ChaveTag VARCHAR(200),
    Conteudo VARCHAR(MAX),
    TerminalID VARCHAR(50),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE TEFTransacaoTituloParcelas (
    ControlePgto FLOAT,
    TEFTransacaoControle FLOAT,
    TituloParcelasControle FLOAT,
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE Arquivo (
    Controle FLOAT NOT NULL PRIMARY KEY,
    Origem VARCHAR(50),
    Chave VARCHAR(200),
    Item INT,
    Tipo INT,
    Arquivo VARCHAR(500),
    Descricao VARCHAR(500),
    Obs VARCHAR(MAX),
    Classificacao VARCHAR(100),
    ClassificacaoOBS VARCHAR(100),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

-- Field validation rules of the screens (Program.ValidarCampos.ValidarCamposSP): per form and stage, the
-- action ('Avisar' or 'Bloquear'), its message and the operators who may authorize a block.
CREATE TABLE ValidacaoCadastro (
    Controle FLOAT NOT NULL PRIMARY KEY,
    Formulario VARCHAR(100),
    Etapa INT,
    AcaoRetorno VARCHAR(20),
    Mensagem VARCHAR(MAX),
    OperadoresAutorizar VARCHAR(MAX),
    Inativo INT
)
GO

-- The results of one validation call, keyed by the call's Chave.
CREATE TABLE ValidacaoCadastroMov (
    Chave VARCHAR(50),
    ControleCad FLOAT,
    ControleOrigem VARCHAR(50),
    Operador INT,
    NovoAlteracao VARCHAR(5),
    AcaoRetorno VARCHAR(20),
    Mensagem VARCHAR(MAX),
    AutorizadoPor VARCHAR(100),
    Data DATETIME
)
GO

-- ValidaCampos chave, controleOrigem, etapa, operador, formulario, novoAlteracao, campos, valores: records,
-- under the call's chave, each active rule of the form for the stage with its action and message.
CREATE PROCEDURE ValidaCampos
    @Chave VARCHAR(50),
    @ControleOrigem VARCHAR(50),
    @Etapa INT,
    @Operador INT,
    @Formulario VARCHAR(100),
    @NovoAlteracao VARCHAR(5),
    @Campos VARCHAR(8000),
    @Valores VARCHAR(8000)
AS
BEGIN
    SET NOCOUNT ON
    INSERT INTO ValidacaoCadastroMov (Chave, ControleCad, ControleOrigem, Operador, NovoAlteracao, AcaoRetorno, Mensagem, AutorizadoPor, Data)
    SELECT @Chave, Controle, @ControleOrigem, @Operador, @NovoAlteracao, AcaoRetorno, Mensagem, '', GETDATE()
    FROM ValidacaoCadastro
    WHERE Formulario = @Formulario AND Etapa = @Etapa AND ISNULL(Inativo, 0) = 0
END
GO

-- StatusPedidoValidacao controle, status, '', @Msg OUTPUT: whether the order may move to the status; '' when it may
-- (an order with no items may not be finished).
CREATE PROCEDURE StatusPedidoValidacao
    @Controle FLOAT,
    @Status INT,
    @Origem VARCHAR(100),
    @Msg VARCHAR(100) OUTPUT
AS
BEGIN
    SET NOCOUNT ON
    SET @Msg = ''
    IF NOT EXISTS (SELECT 1 FROM MovimentoItem WHERE ItemControle = @Controle)
        SET @Msg = 'Pedido sem itens.'
END
GO

-- TemEstoque controle, tipoES, verificar, emitirComNegativo, @TemEstoque OUTPUT, @QtdeEstoqueItem OUTPUT,
-- @ItensEstoqueNegativo OUTPUT: @TemEstoque 0 when some item of a product that controls stock exceeds the branch's
-- balance (the list names them, @QtdeEstoqueItem the first one's balance); 1 otherwise, or when emitting with a
-- negative stock is allowed (emitirComNegativo = 1).
CREATE PROCEDURE TemEstoque
    @Controle FLOAT,
    @TipoES INT,
    @Verificar INT,
    @EmitirComNegativo INT,
    @TemEstoque INT OUTPUT,
    @QtdeEstoqueItem INT OUTPUT,
    @ItensEstoqueNegativo VARCHAR(4000) OUTPUT
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Filial INT, @Produto INT, @Saldo FLOAT
    SET @TemEstoque = 1
    SET @QtdeEstoqueItem = 0
    SET @ItensEstoqueNegativo = ''
    IF @EmitirComNegativo = 1 RETURN
    SELECT @Filial = Filial FROM Movimento WHERE Controle = @Controle
    SET @Produto = -1
    WHILE 1 = 1
    BEGIN
        SELECT @Produto = MIN(MovimentoItem.Produto)
        FROM MovimentoItem
        INNER JOIN Produto ON MovimentoItem.Produto = Produto.Codigo
        LEFT JOIN ProdutoFilial ON ProdutoFilial.Produto = MovimentoItem.Produto AND ProdutoFilial.Filial = @Filial
        WHERE MovimentoItem.ItemControle = @Controle AND ISNULL(Produto.ControleEstoque, 0) = 1 AND MovimentoItem.Produto > @Produto
            AND MovimentoItem.Quantidade > ISNULL(ProdutoFilial.QuantidadeAtual, 0)
        IF @Produto IS NULL BREAK
        SELECT @Saldo = ISNULL(QuantidadeAtual, 0) FROM ProdutoFilial WHERE Produto = @Produto AND Filial = @Filial
        IF @TemEstoque = 1 SET @QtdeEstoqueItem = ISNULL(@Saldo, 0)
        SET @TemEstoque = 0
        SET @ItensEstoqueNegativo = @ItensEstoqueNegativo + CASE WHEN @ItensEstoqueNegativo = '' THEN '' ELSE ', ' END + CONVERT(VARCHAR(20), @Produto)
    END
END
GO

-- the order's extra print settings (FrmImpCupom)
CREATE TABLE MovimentoAux (
    Controle FLOAT NOT NULL PRIMARY KEY,
    IgnorarComplItemNaNota VARCHAR(10),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

-- the card authorisers' CNPJ for the NFC-e (TEFNovo) and the banks' PIX agreements (ConvenioBanco, TEFNovo)
CREATE TABLE TEFAutorizadoraCNPJ (
    CodigoAutorizadora VARCHAR(20) NOT NULL PRIMARY KEY,
    CNPJ VARCHAR(20),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE ConvenioBanco (
    Controle FLOAT NOT NULL PRIMARY KEY,
    Banco INT,
    Tipo INT,
    Inativo INT,
    Filial INT,
    CertificadoBase64 VARCHAR(MAX),
    CertificadoSenha VARCHAR(100),
    ChaveMaster VARCHAR(200),
    CobOnlineChave3 VARCHAR(200),
    CobOnlineChave5 VARCHAR(200),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

-- ConsultaValorDevolucao controle: the value returned from an order, the total of the return moves
-- (Especie 'DEV') made from it (MovimentoVinculo.ControleOrigem); 0 when nothing was returned.
CREATE FUNCTION ConsultaValorDevolucao (@Controle FLOAT)
RETURNS TABLE
AS
RETURN (
    SELECT ISNULL(SUM(Movimento.ValorNota), 0) AS ValorDevolvido
    FROM MovimentoVinculo
    INNER JOIN Movimento ON MovimentoVinculo.ControleMovimento = Movimento.Controle
    WHERE MovimentoVinculo.ControleOrigem = @Controle AND Movimento.Especie = 'DEV'
)
GO

-- GerarCompEntrega controle: the delivery slip printed after the NFC-e when the sale is delivered (one row, Texto):
-- order, customer and address, and the items.
CREATE PROCEDURE GerarCompEntrega
    @Controle FLOAT
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Texto VARCHAR(MAX), @Item FLOAT, @Linha VARCHAR(300)
    SET @Texto = ''
    SELECT @Texto = 'COMPROVANTE DE ENTREGA' + CHAR(13) + CHAR(10)
        + 'Pedido: ' + CONVERT(VARCHAR(20), ISNULL(Movimento.Pedido, 0)) + '  Data: ' + CONVERT(VARCHAR(10), Movimento.Data, 103) + CHAR(13) + CHAR(10)
        + 'Cliente: ' + ISNULL(Forcli.Nome, '') + CHAR(13) + CHAR(10)
        + 'Endereco: ' + ISNULL(Forcli.Endereco, '') + ', ' + ISNULL(Forcli.NumeroEndereco, '') + ' - ' + ISNULL(Forcli.Bairro, '') + ' - '
        + ISNULL(Forcli.Cidade, '') + '/' + ISNULL(Forcli.UF, '') + CHAR(13) + CHAR(10)
        + 'Fone: ' + ISNULL(Forcli.Fone, '') + CHAR(13) + CHAR(10)
    FROM Movimento LEFT JOIN Forcli ON Movimento.Forcli = Forcli.Codigo
    WHERE Movimento.Controle = @Controle
    SET @Item = -1
    WHILE 1 = 1
    BEGIN
        SET @Linha = NULL
        SELECT TOP 1 @Item = Controle, @Linha = CONVERT(VARCHAR(20), ISNULL(Quantidade, 0)) + ' ' + ISNULL(UN, '') + ' ' + ISNULL(Descricao, '')
        FROM MovimentoItem WHERE ItemControle = @Controle AND Controle > @Item ORDER BY Controle
        IF @Linha IS NULL BREAK
        SET @Texto = @Texto + @Linha + CHAR(13) + CHAR(10)
    END
    SET @Texto = @Texto + CHAR(13) + CHAR(10) + 'Recebido por: ______________________________'
    SELECT @Texto AS Texto
END
GO

-- FiltroListaPreco(data, filial, cliente, convenio, vendedor, 'cfop', 'uf', 'cidade', condicaoPgto): the price lists
-- that may be used for an order with these data; the sample has no restricting rule, so every list.
CREATE FUNCTION FiltroListaPreco (
    @Data DATETIME,
    @Filial INT,
    @Cliente INT,
    @Convenio INT,
    @Vendedor INT,
    @CFOP VARCHAR(10),
    @UF VARCHAR(2),
    @Cidade VARCHAR(100),
    @CondicaoPgto INT
)
RETURNS TABLE
AS
RETURN (SELECT Codigo AS CodigoLista, ISNULL(TabelaPromocional, 0) AS TabelaPromocional FROM ListaPreco)
GO

-- TabelaListaPreco(lista, data, produto, ignorarPromocao): the prices of a price list per product and unit (all products
-- when produto = 0): the list's own price of the product (ListaPrecoItem, valid at the date); a product the list does not
-- price sells at the product's price, or at its promotional price while valid unless ignorarPromocao.
CREATE FUNCTION TabelaListaPreco (
    @Lista INT,
    @Data DATETIME,
    @Produto INT,
    @IgnorarPromocao INT
)
RETURNS TABLE
AS
RETURN (
    SELECT Produto.Codigo AS Produto,
        CONVERT(VARCHAR(20), @Lista) + '|' + CONVERT(VARCHAR(20), Produto.Codigo) + '|' + ISNULL(Produto.Unidade, '') AS Chave,
        ISNULL((SELECT MAX(ListaPrecoItem.Preco) FROM ListaPrecoItem INNER JOIN ListaPreco ON ListaPreco.Controle = ListaPrecoItem.ItemControle
                WHERE ListaPreco.Codigo = @Lista AND ListaPrecoItem.Produto = Produto.Codigo AND ListaPrecoItem.Preco > 0
                AND ISNULL(ListaPrecoItem.InicioValidade, @Data) <= @Data AND ISNULL(ListaPrecoItem.FimValidade, @Data) >= @Data),
        CASE WHEN ISNULL(@IgnorarPromocao, 0) = 0 AND ISNULL(Produto.EXPromocao, 0) > 0 AND Produto.EXDataValidade >= @Data
             THEN Produto.EXPromocao ELSE ISNULL(Produto.EXPrecoVenda, 0) END) AS Preco,
        Produto.Unidade AS UN,
        Produto.EXDataValidade AS FimValidade,
        @Lista AS ListaOrigem
    FROM Produto
    WHERE @Produto = 0 OR Produto.Codigo = @Produto)
GO

-- ObterTipoCartaoDebCre formaPgto: the card type (TipoCartaoDebCre) of a card payment condition (IndiceFormaPgto 8),
-- -2 when no active operator (Cartao) takes that type, NULL when the condition is not a card.
CREATE FUNCTION ObterTipoCartaoDebCre (@FormaPgto INT)
RETURNS INT
AS
BEGIN
    DECLARE @Tipo INT
    SELECT @Tipo = ISNULL(TipoCartaoDebCre, 0) FROM CondicoesPgto WHERE Codigo = @FormaPgto AND IndiceFormaPgto = 8
    IF @Tipo IS NOT NULL AND NOT EXISTS (SELECT 1 FROM Cartao WHERE ISNULL(Inativo, 0) = 0 AND (@Tipo = 0 OR ISNULL(TipoCartaoDebCre, 0) = 0 OR TipoCartaoDebCre = @Tipo))
        SET @Tipo = -2
    RETURN @Tipo
END
GO

-- Orders that came from the handheld (PDA): the order's control and the PDA's own order number (FrmImpCupom).
CREATE TABLE PedidoPocketPC (
    Controle FLOAT,
    Pedido INT
)
GO

-- Emissao: the automatic discount or surcharge of a payment condition when an order is finished (FrmFinalizarVenda)
-- DescontoAcrescimoItem(cliente, vendedor, produto, grupo, condicaoPgto, 'uf'): the discount and surcharge percentages
-- (Desconto, Acrescimo) of the rule of DescontoVendedor that fits the sale, chosen as Funcoes.DescontoAcrescimoItem
-- chooses it: a rule is a candidate when one of the given data names it (all rules when none is given); each criterion
-- the rule sets (customer, seller, UF, product, the customer's document type and rural producer flag, product group by
-- level, payment condition) must match; a rule of a product category fits only that category; the first by priority,
-- then the most specific. No row when no rule fits.
CREATE FUNCTION DescontoAcrescimoItem (
    @Cliente INT,
    @Vendedor INT,
    @Produto FLOAT,
    @Grupo INT,
    @CondicaoPgto INT,
    @UF VARCHAR(2)
)
RETURNS TABLE
AS
RETURN (
    SELECT TOP 1 DescontoVendedor.Controle, ISNULL(DescontoVendedor.Desconto, 0) AS Desconto, ISNULL(DescontoVendedor.Acrescimo, 0) AS Acrescimo
    FROM DescontoVendedor
    LEFT JOIN GrupoProduto ON DescontoVendedor.Grupo = GrupoProduto.Codigo
    LEFT JOIN GrupoProduto AS GrupoVenda ON GrupoVenda.Codigo = @Grupo
    LEFT JOIN Forcli ON Forcli.Codigo = @Cliente
    LEFT JOIN Produto ON Produto.Codigo = @Produto
    WHERE ((@Cliente > 0 AND DescontoVendedor.Cliente = @Cliente) OR (@Vendedor > 0 AND DescontoVendedor.Vendedor = @Vendedor)
           OR (@Produto > 0 AND DescontoVendedor.Produto = @Produto) OR (@Grupo > 0 AND DescontoVendedor.Grupo = @Grupo)
           OR (@CondicaoPgto > 0 AND DescontoVendedor.CondicaoPgto = @CondicaoPgto) OR (@UF <> '' AND DescontoVendedor.UF = @UF)
           OR (@Cliente <= 0 AND @Vendedor <= 0 AND @Produto <= 0 AND @Grupo <= 0 AND @CondicaoPgto <= 0 AND @UF = ''))
      AND (ISNULL(DescontoVendedor.Cliente, 0) <= 0 OR DescontoVendedor.Cliente = @Cliente)
      AND (ISNULL(DescontoVendedor.Vendedor, 0) <= 0 OR DescontoVendedor.Vendedor = @Vendedor)
      AND (ISNULL(DescontoVendedor.UF, '') = '' OR DescontoVendedor.UF = @UF)
      AND (ISNULL(DescontoVendedor.Produto, 0) <= 0 OR DescontoVendedor.Produto = @Produto)
      AND (ISNULL(DescontoVendedor.TipoDocumento, 0) <= 0 OR DescontoVendedor.TipoDocumento = ISNULL(Forcli.TipoDocumento, 0))
      AND (ISNULL(DescontoVendedor.ProdutorRural, '') = '' OR DescontoVendedor.ProdutorRural = CASE WHEN Forcli.ProdutorRural = 1 THEN 'Sim' ELSE 'Não' END)
      AND (ISNULL(DescontoVendedor.Grupo, 0) <= 0 OR (GrupoVenda.Nivel >= GrupoProduto.Nivel AND GrupoVenda.Nivel <= GrupoProduto.Nivel * 10000 + 9999))
      AND (ISNULL(DescontoVendedor.CondicaoPgto, 0) <= 0 OR DescontoVendedor.CondicaoPgto = @CondicaoPgto)
      AND (ISNULL(Produto.Categoria, 0) <= 0 OR DescontoVendedor.CategoriaProduto IN (-1, Produto.Categoria))
    ORDER BY DescontoVendedor.Prioridade, DescontoVendedor.Cliente DESC, DescontoVendedor.Vendedor DESC, DescontoVendedor.UF DESC,
        DescontoVendedor.Produto DESC, DescontoVendedor.Grupo DESC, DescontoVendedor.CondicaoPgto DESC
)
GO

-- ----------------------------------------------------------------------------------------------
-- Fragmentar: return, split, future delivery and conditional of an order (FrmFragmentar, FrmFragmentarExcluir)
-- ----------------------------------------------------------------------------------------------

-- The items of the orders being split or returned, one set per screen (ChaveOrigem = the screen's key): filled by
-- DesmembrarPedidoConsultar, QtdeNova typed in the screen, read by DesmembraPedido.
CREATE TABLE MovimentoDesmembrar (
    ChaveOrigem VARCHAR(50),
    ControleDoItem FLOAT,
    Produto INT,
    Qtde DECIMAL(18,4),
    QtdeNova DECIMAL(18,4),
    QtdeDisponivel DECIMAL(18,4),
    QtdeRelacionado DECIMAL(18,4),
    PedidoRelacionado VARCHAR(100),
    NotaRelacionado VARCHAR(100),
    ValorUnitario DECIMAL(18,4),
    Obs VARCHAR(100),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

-- The data typed in the "Gerar" tab of a return, one row per field (Campo: Data, Filial, FormaPgto, Vendedor, Cliente,
-- Natureza, Texto, ValorFrete, ValorSeguro, ValorOutros, ValorDesconto, ValorAcrescimo), as the screen shows it.
CREATE TABLE MovimentoDesmembrarGerar (
    ChaveOrigem VARCHAR(50),
    Campo VARCHAR(50),
    Valor VARCHAR(100)
)
GO

-- The documents an invoice refers to: ItemControle = the referring move, ControleOrigem = the move referred to.
CREATE TABLE MovimentoNFRef (
    Controle FLOAT,
    ItemControle FLOAT,
    ControleOrigem FLOAT
)
GO

-- Product kits: the components of a product (FrmFragmentarExcluir takes back the components of a returned kit).
CREATE TABLE ProdutoComposicao (
    Produto INT,
    ProdutoComposicao INT,
    Quantidade DECIMAL(18,4)
)
GO

-- DesmembrarPedidoConsultar 'chave', 'tipo', terminal, dataI, dataF, forcli, controle: puts under the screen's key the
-- items of the order (controle), or with no order those of the customer's orders of the period, that can be returned
-- (tipo DEVOLUCAO), split (DESMEMBRAR), delivered (ENTREGA FUTURA) or returned/sold (CONDICIONAL): quantity, unit value
-- (the item total over the quantity), the branch's stock and the quantity already taken by the moves made from the
-- item (MovimentoItemVinculo: returns for DEVOLUCAO, the other moves for DESMEMBRAR and ENTREGA FUTURA, all for
-- CONDICIONAL), with the last such move's order and invoice numbers. Returns themselves are never listed.
CREATE PROCEDURE DesmembrarPedidoConsultar
    @ChaveOrigem VARCHAR(50),
    @Tipo VARCHAR(30),
    @Terminal INT,
    @DataI DATETIME,
    @DataF DATETIME,
    @Forcli INT,
    @Controle FLOAT
AS
BEGIN
    SET NOCOUNT ON
    INSERT INTO MovimentoDesmembrar (ChaveOrigem, ControleDoItem, Produto, Qtde, QtdeNova, QtdeDisponivel, QtdeRelacionado, PedidoRelacionado,
        NotaRelacionado, ValorUnitario, DataAlt)
    SELECT @ChaveOrigem, MI.Controle, MI.Produto,
        CASE WHEN ISNULL(MI.QuantidadeCaixa, 0) > 0 THEN MI.QuantidadeCaixa ELSE MI.Quantidade END,
        0,
        ISNULL((SELECT PF.QuantidadeAtual FROM ProdutoFilial AS PF WHERE PF.Produto = MI.Produto AND PF.Filial = M.Filial),
            ISNULL((SELECT P.QuantidadeTotal FROM Produto AS P WHERE P.Codigo = MI.Produto), 0)),
        ISNULL((SELECT SUM(MIV.Quantidade) FROM MovimentoItemVinculo AS MIV
            INNER JOIN MovimentoItem AS MI2 ON MIV.ControleDoItem = MI2.Controle
            INNER JOIN Movimento AS M2 ON MI2.ItemControle = M2.Controle
            WHERE MIV.ControleDoItemOrigem = MI.Controle
            AND (@Tipo = 'CONDICIONAL' OR (@Tipo = 'DEVOLUCAO' AND ISNULL(M2.Especie, '') = 'DEV') OR (@Tipo <> 'DEVOLUCAO' AND ISNULL(M2.Especie, '') <> 'DEV'))), 0),
        ISNULL((SELECT 'P' + CONVERT(VARCHAR(20), MAX(M2.Pedido)) FROM MovimentoItemVinculo AS MIV
            INNER JOIN MovimentoItem AS MI2 ON MIV.ControleDoItem = MI2.Controle
            INNER JOIN Movimento AS M2 ON MI2.ItemControle = M2.Controle
            WHERE MIV.ControleDoItemOrigem = MI.Controle
            AND (@Tipo = 'CONDICIONAL' OR (@Tipo = 'DEVOLUCAO' AND ISNULL(M2.Especie, '') = 'DEV') OR (@Tipo <> 'DEVOLUCAO' AND ISNULL(M2.Especie, '') <> 'DEV'))), ''),
        ISNULL((SELECT ' NF' + CONVERT(VARCHAR(20), MAX(M2.Nota)) FROM MovimentoItemVinculo AS MIV
            INNER JOIN MovimentoItem AS MI2 ON MIV.ControleDoItem = MI2.Controle
            INNER JOIN Movimento AS M2 ON MI2.ItemControle = M2.Controle
            WHERE MIV.ControleDoItemOrigem = MI.Controle AND ISNULL(M2.Nota, 0) > 0
            AND (@Tipo = 'CONDICIONAL' OR (@Tipo = 'DEVOLUCAO' AND ISNULL(M2.Especie, '') = 'DEV') OR (@Tipo <> 'DEVOLUCAO' AND ISNULL(M2.Especie, '') <> 'DEV'))), ''),
        CASE WHEN ISNULL(MI.QuantidadeCaixa, 0) > 0 THEN MI.TotalItem / MI.QuantidadeCaixa
             WHEN ISNULL(MI.Quantidade, 0) > 0 THEN MI.TotalItem / MI.Quantidade ELSE MI.ValorUnitario END,
        GETDATE()
    FROM MovimentoItem AS MI
    INNER JOIN Movimento AS M ON MI.ItemControle = M.Controle
    WHERE ISNULL(M.Especie, '') <> 'DEV'
    AND ((ISNULL(@Controle, 0) <> 0 AND M.Controle = @Controle)
        OR (ISNULL(@Controle, 0) = 0 AND M.Forcli = @Forcli AND M.Nivel = 7
            AND (@DataI IS NULL OR M.Data >= @DataI) AND (@DataF IS NULL OR M.Data < DATEADD(DAY, 1, @DataF))))
END
GO

-- DesmembraPedido @ControleNovo OUTPUT, @Mensagem OUTPUT, 'chave', 'tipo', cliente, 'natureza', operador, 'REMOVER', 0,
-- vincular, semFreteOutrosSeguro, 0, 0, finalidade, condicionalVendido: makes the new move of the items given a QtdeNova
-- under the screen's key. DEVOLUCAO and a CONDICIONAL that came back (condicionalVendido 0) make a return (Especie
-- 'DEV', Origem 9); DESMEMBRAR, ENTREGA FUTURA and a sold CONDICIONAL a new order like the first order of the items.
-- The header comes from that order, replaced by what the "Gerar" tab recorded (MovimentoDesmembrarGerar) and by the
-- customer and fiscal operation given; the new order takes the next number of its branch and the operation's initial
-- status. Each item keeps its unit value and points at its original item (ControleOrigemItem, MovimentoItemVinculo).
-- Freight, insurance and other costs follow the share of the products taken, unless semFreteOutrosSeguro. The moves
-- are linked (MovimentoVinculo) for returns, conditionals and when vincular = 1. REMOVER takes the quantities out of
-- the original items (an item left with nothing is dropped) and out of the original's totals.
-- @Mensagem is '' when done.
CREATE PROCEDURE DesmembraPedido
    @ControleNovo FLOAT OUTPUT,
    @Mensagem VARCHAR(8000) OUTPUT,
    @ChaveOrigem VARCHAR(50),
    @Tipo VARCHAR(50),
    @Cliente FLOAT,
    @Natureza VARCHAR(10),
    @Operador INT,
    @Remover VARCHAR(7),
    @Param7 INT,
    @Vincular INT,
    @SemFreteOutrosSeguro INT,
    @Param10 INT,
    @Param11 INT,
    @Finalidade INT,
    @CondicionalVendido INT
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Origem FLOAT, @Devolucao INT, @Filial INT, @Forcli INT, @Pedido INT, @Vendedor INT, @FormaPgto INT, @TipoCondPgto INT,
        @Lista INT, @TipoOperacao INT, @TipoES INT, @Status INT, @Especie VARCHAR(20), @OrigemMov INT, @Convenio INT, @Data DATETIME,
        @Frete DECIMAL(18,2), @Seguro DECIMAL(18,2), @Outros DECIMAL(18,2), @Desconto DECIMAL(18,2), @Acrescimo DECIMAL(18,2),
        @ProdutosOrigem DECIMAL(18,2), @Produtos DECIMAL(18,2), @Fator DECIMAL(24,10), @Texto INT, @Valor VARCHAR(100),
        @Item FLOAT, @ItemNovo FLOAT, @Seq INT, @Qtde DECIMAL(18,4), @Unitario DECIMAL(18,4), @Linha FLOAT, @Mov FLOAT, @PedidoOrigem INT
    SET @Mensagem = ''
    SET @ControleNovo = 0

    SET @Origem = NULL
    SELECT TOP 1 @Origem = MI.ItemControle FROM MovimentoDesmembrar AS MD INNER JOIN MovimentoItem AS MI ON MD.ControleDoItem = MI.Controle
    WHERE MD.ChaveOrigem = @ChaveOrigem AND MD.QtdeNova > 0 ORDER BY MI.ItemControle
    IF @Origem IS NULL
    BEGIN
        SET @Mensagem = 'Informe as Novas Quantidades na coluna Qtde Nova !'
        RETURN
    END
    SET @Devolucao = 0
    IF @Tipo = 'DEVOLUCAO' OR (@Tipo = 'CONDICIONAL' AND ISNULL(@CondicionalVendido, 0) = 0)
        SET @Devolucao = 1

    SELECT @Filial = Filial, @Forcli = ISNULL(Forcli, 0), @Vendedor = ISNULL(Representante, 0), @FormaPgto = ISNULL(FormaPgto, 0),
        @TipoCondPgto = ISNULL(TipoCondPgto, 0), @Lista = ISNULL(ListaDePreco, 0), @TipoOperacao = ISNULL(TipoOperacaoCod, 0),
        @TipoES = ISNULL(TipoES, 0), @Status = ISNULL(StatusPedido, 0), @Especie = ISNULL(Especie, ''), @OrigemMov = ISNULL(Origem, 0),
        @Convenio = ISNULL(Convenio, 0), @Frete = ISNULL(ValorFrete, 0), @Seguro = ISNULL(ValorSeguro, 0), @Outros = ISNULL(ValorOutros, 0),
        @ProdutosOrigem = ISNULL(ValorProdutos, 0)
    FROM Movimento WHERE Controle = @Origem
    SET @Data = CONVERT(DATE, GETDATE())
    SET @Desconto = 0
    SET @Acrescimo = 0
    SET @Texto = 0
    IF ISNULL(@Cliente, 0) <> 0 SET @Forcli = @Cliente
    SELECT @TipoES = CodTipoES FROM OperacoesFiscais WHERE Codigo = @Natureza AND ISNULL(CodTipoES, 0) <> 0
    SELECT @Status = StatusPedidoInicial FROM TipoOperacao WHERE Codigo = @TipoOperacao AND ISNULL(StatusPedidoInicial, 0) <> 0

    SELECT @Produtos = ISNULL(SUM(ROUND(QtdeNova * ValorUnitario, 2)), 0) FROM MovimentoDesmembrar WHERE ChaveOrigem = @ChaveOrigem AND QtdeNova > 0
        AND ControleDoItem IS NOT NULL
    SET @Fator = 0
    IF ISNULL(@SemFreteOutrosSeguro, 0) = 0 AND @ProdutosOrigem > 0
        SET @Fator = @Produtos / @ProdutosOrigem
    IF @Fator > 1 SET @Fator = 1
    SET @Frete = ROUND(@Frete * @Fator, 2)
    SET @Seguro = ROUND(@Seguro * @Fator, 2)
    SET @Outros = ROUND(@Outros * @Fator, 2)

    -- what the "Gerar" tab recorded (numbers as the screen shows them, 1.234,56)
    SET @Valor = NULL
    SELECT @Valor = Valor FROM MovimentoDesmembrarGerar WHERE ChaveOrigem = @ChaveOrigem AND Campo = 'Data'
    IF @Valor IS NOT NULL SET @Data = CONVERT(DATETIME, @Valor)
    SELECT @Filial = CONVERT(INT, Valor) FROM MovimentoDesmembrarGerar WHERE ChaveOrigem = @ChaveOrigem AND Campo = 'Filial'
    SELECT @FormaPgto = CONVERT(INT, Valor) FROM MovimentoDesmembrarGerar WHERE ChaveOrigem = @ChaveOrigem AND Campo = 'FormaPgto'
    SELECT @Vendedor = CONVERT(INT, Valor) FROM MovimentoDesmembrarGerar WHERE ChaveOrigem = @ChaveOrigem AND Campo = 'Vendedor'
    SELECT @Forcli = CONVERT(INT, Valor) FROM MovimentoDesmembrarGerar WHERE ChaveOrigem = @ChaveOrigem AND Campo = 'Cliente'
    SELECT @Natureza = Valor FROM MovimentoDesmembrarGerar WHERE ChaveOrigem = @ChaveOrigem AND Campo = 'Natureza'
    SELECT @Texto = CONVERT(INT, Valor) FROM MovimentoDesmembrarGerar WHERE ChaveOrigem = @ChaveOrigem AND Campo = 'Texto'
    SELECT @Frete = CONVERT(DECIMAL(18,2), REPLACE(REPLACE(Valor, '.', ''), ',', '.')) FROM MovimentoDesmembrarGerar WHERE ChaveOrigem = @ChaveOrigem AND Campo = 'ValorFrete'
    SELECT @Seguro = CONVERT(DECIMAL(18,2), REPLACE(REPLACE(Valor, '.', ''), ',', '.')) FROM MovimentoDesmembrarGerar WHERE ChaveOrigem = @ChaveOrigem AND Campo = 'ValorSeguro'
    SELECT @Outros = CONVERT(DECIMAL(18,2), REPLACE(REPLACE(Valor, '.', ''), ',', '.')) FROM MovimentoDesmembrarGerar WHERE ChaveOrigem = @ChaveOrigem AND Campo = 'ValorOutros'
    SELECT @Desconto = CONVERT(DECIMAL(18,2), REPLACE(REPLACE(Valor, '.', ''), ',', '.')) FROM MovimentoDesmembrarGerar WHERE ChaveOrigem = @ChaveOrigem AND Campo = 'ValorDesconto'
    SELECT @Acrescimo = CONVERT(DECIMAL(18,2), REPLACE(REPLACE(Valor, '.', ''), ',', '.')) FROM MovimentoDesmembrarGerar WHERE ChaveOrigem = @ChaveOrigem AND Campo = 'ValorAcrescimo'
    SELECT @TipoES = CodTipoES FROM OperacoesFiscais WHERE Codigo = @Natureza AND ISNULL(CodTipoES, 0) <> 0

    IF NOT EXISTS (SELECT 1 FROM OperacoesFiscais WHERE Codigo = @Natureza)
    BEGIN
        SET @Mensagem = 'Natureza ' + ISNULL(@Natureza, '') + ' não Encontrada. Processo Cancelado.'
        RETURN
    END
    IF @Devolucao = 1
    BEGIN
        SET @Especie = 'DEV'
        SET @OrigemMov = 9
    END

    DECLARE @Origens TABLE (ControleOrigem FLOAT)
    INSERT INTO @Origens (ControleOrigem)
    SELECT DISTINCT MI.ItemControle FROM MovimentoDesmembrar AS MD INNER JOIN MovimentoItem AS MI ON MD.ControleDoItem = MI.Controle
    WHERE MD.ChaveOrigem = @ChaveOrigem AND MD.QtdeNova > 0
    SELECT @PedidoOrigem = Pedido FROM Movimento WHERE Controle = @Origem

    EXEC PegaNumeroNovo @Pedido OUTPUT, @Filial, 7
    EXEC RetornaID @ControleNovo OUTPUT
    INSERT INTO Movimento (Controle, Filial, FilialInclusao, Pedido, Nota, Serie, Especie, Nivel, TipoES, TipoOperacaoCod, Natureza, Forcli, Operador,
        Terminal, Representante, Convenio, StatusPedido, Data, DataPedido, FormaPgto, TipoCondPgto, Parcelas, ListaDePreco, Origem, Finalidade,
        Impresso, PedidoFinalizado, ControleOrigem, ValorProdutos, ValorFrete, ValorSeguro, ValorOutros, ValorDesconto, ValorAcrescimo, ValorNota,
        ValorVale, ValorDevolucao, ValorPago, Observacao1, OperadorAlt, DataAlt, DataTransmissao)
    VALUES (@ControleNovo, @Filial, @Filial, @Pedido, 0, '', @Especie, 7, @TipoES, @TipoOperacao, @Natureza, @Forcli, @Operador,
        0, @Vendedor, @Convenio, @Status, @Data, @Data, @FormaPgto, @TipoCondPgto, 0, @Lista, @OrigemMov, @Finalidade,
        0, 0, @Origem, @Produtos, @Frete, @Seguro, @Outros, @Desconto, @Acrescimo, @Produtos + @Frete + @Seguro + @Outros + @Acrescimo - @Desconto,
        0, 0, 0, @Tipo + ' ref. Pedido ' + CONVERT(VARCHAR(20), @PedidoOrigem), @Operador, GETDATE(), GETDATE())

    SET @Seq = 0
    SET @Item = -1
    WHILE 1 = 1
    BEGIN
        SET @Qtde = NULL
        SELECT TOP 1 @Item = ControleDoItem, @Qtde = QtdeNova, @Unitario = ValorUnitario FROM MovimentoDesmembrar
        WHERE ChaveOrigem = @ChaveOrigem AND QtdeNova > 0 AND ControleDoItem > @Item ORDER BY ControleDoItem
        IF @Qtde IS NULL BREAK
        SET @Seq = @Seq + 1
        EXEC RetornaID @ItemNovo OUTPUT
        INSERT INTO MovimentoItem (Controle, ItemControle, Item, Produto, Descricao, UN, Quantidade, ValorUnitario, PrecoVenda, TotalItem,
            NaturezaItem, NCM, CodAliq, Tipo, ECFStatusItem, ControleOrigemItem, OperadorAlt, DataAlt, DataTransmissao)
        SELECT @ItemNovo, @ControleNovo, @Seq, Produto, Descricao, UN, @Qtde, @Unitario, PrecoVenda, ROUND(@Qtde * @Unitario, 2),
            @Natureza, NCM, CodAliq, @TipoES, 0, Controle, @Operador, GETDATE(), GETDATE()
        FROM MovimentoItem WHERE Controle = @Item
        EXEC RetornaID @Linha OUTPUT
        INSERT INTO MovimentoItemVinculo (Controle, ControleDoItem, ControleDoItemOrigem, Quantidade, OperadorAlt, DataAlt, DataTransmissao)
        VALUES (@Linha, @ItemNovo, @Item, @Qtde, @Operador, GETDATE(), GETDATE())
        IF @Remover = 'REMOVER'
        BEGIN
            UPDATE MovimentoItem SET Quantidade = Quantidade - @Qtde, TotalItem = ROUND((Quantidade - @Qtde) * @Unitario, 2),
                OperadorAlt = @Operador, DataAlt = GETDATE() WHERE Controle = @Item
            DELETE FROM MovimentoItem WHERE Controle = @Item AND Quantidade <= 0
        END
    END

    -- the orders the items came from: linked to the new move, and with REMOVER their totals follow their items
    SET @Mov = -1
    WHILE 1 = 1
    BEGIN
        SET @Origem = NULL
        SELECT @Origem = MIN(ControleOrigem) FROM @Origens WHERE ControleOrigem > @Mov
        IF @Origem IS NULL BREAK
        SET @Mov = @Origem
        IF @Devolucao = 1 OR @Tipo = 'CONDICIONAL' OR ISNULL(@Vincular, 0) = 1
        BEGIN
            EXEC RetornaID @Linha OUTPUT
            INSERT INTO MovimentoVinculo (Controle, ControleMovimento, ControleOrigem, OperadorAlt, DataAlt, DataTransmissao)
            VALUES (@Linha, @ControleNovo, @Origem, @Operador, GETDATE(), GETDATE())
        END
        IF @Remover = 'REMOVER'
        BEGIN
            UPDATE Movimento SET ValorProdutos = (SELECT ISNULL(SUM(TotalItem), 0) FROM MovimentoItem WHERE ItemControle = @Origem),
                ValorFrete = ISNULL(ValorFrete, 0) - @Frete, ValorSeguro = ISNULL(ValorSeguro, 0) - @Seguro, ValorOutros = ISNULL(ValorOutros, 0) - @Outros,
                OperadorAlt = @Operador, DataAlt = GETDATE()
            WHERE Controle = @Origem
            UPDATE Movimento SET ValorNota = ISNULL(ValorProdutos, 0) + ISNULL(ValorFrete, 0) + ISNULL(ValorSeguro, 0) + ISNULL(ValorOutros, 0)
                + ISNULL(ValorAcrescimo, 0) - ISNULL(ValorDesconto, 0)
            WHERE Controle = @Origem
        END
    END

    IF ISNULL(@Texto, 0) <> 0
    BEGIN
        EXEC RetornaID @Linha OUTPUT
        INSERT INTO MovimentoTexto (Controle, ItemControle, TipoOBS, CodTexto, Texto, OrigemDoTexto, Informado, OperadorAlt, DataAlt, DataTransmissao)
        SELECT @Linha, @ControleNovo, 0, Codigo, Texto, 'Desmembrar', 0, @Operador, GETDATE(), GETDATE() FROM Textos WHERE Codigo = @Texto
    END
END
GO

-- AjustaPedidoFilial filial, nivel, pedido: gives the branch back an order number freed by a deletion
-- (FrmFragmentarExcluir, with NotaSaidaNovoModoPegaNumero). PegaNumeroNovo takes the largest number of the branch
-- plus one, so a deleted last number is taken again and there is no counter to adjust.
CREATE PROCEDURE AjustaPedidoFilial
    @Filial INT,
    @Nivel INT,
    @Pedido INT
AS
BEGIN
    SET NOCOUNT ON
    RETURN
END
GO

-- Liquidacao: the accounting accounts of customers and suppliers (settlement with accounting, FrmLiquidar).
-- ForcliCTB: a customer's or supplier's own account per kind (Tipo 1 customer, 4 supplier, 5 expense) and branch
-- (Filial 0 = every branch); read by Funcoes.BuscarContaForcli and by the function BuscaContaForcli.
CREATE TABLE ForcliCTB (
    Forcli INT,
    Tipo INT,
    Filial INT,
    Conta INT
)
GO

-- BuscaContaForcli tipo, forcli, filial: the account of that kind of the customer or supplier for the branch (its row
-- for the branch, else the one for every branch), 0 when none.
CREATE FUNCTION BuscaContaForcli (@Tipo INT, @Forcli INT, @Filial INT)
RETURNS INT
AS
BEGIN
    DECLARE @Conta INT
    SET @Conta = 0
    SELECT TOP 1 @Conta = ISNULL(Conta, 0) FROM ForcliCTB
    WHERE Tipo = @Tipo AND Forcli = @Forcli AND (ISNULL(Filial, 0) = @Filial OR ISNULL(Filial, 0) = 0)
    ORDER BY CASE WHEN ISNULL(Filial, 0) = @Filial THEN 0 ELSE 1 END
    RETURN @Conta
END
GO

-- Integracao: the accounting integration rules of the receivables and payables (Base 2 receivable, 3 payable), per
-- kind of title (TipoTitulo) and bearer (Portador 0 = any); IntegracaoItem holds a rule's account and its counterpart.
-- FrmLiquidar suggests the settlement's accounts from them.
CREATE TABLE Integracao (
    Controle FLOAT,
    Codigo INT,
    Base INT,
    TipoTitulo INT,
    Portador INT,
    SqlWhere VARCHAR(MAX),
    DiretoDoContas INT,
    Inativo INT
)
GO

CREATE TABLE IntegracaoItem (
    ControleIntegracao FLOAT,
    Conta INT,
    ContaContraPartida INT
)
GO

-- GravaTituloClienteFaturamento base, operador, terminal, controle, forcli, tipoContas, tipoPgto, tipoTarifa, taxa, valor,
-- opcao, usarData, 'ddMMaaaa', cartao: a payment (the TituloParcelas row controle, or the title controle) received through a
-- third party (the card operator or the payment condition's billing customer) becomes that party's receivable: a title
-- of one instalment of kind tipoContas for forcli, of the value, due on the date given (usarData 1) or on the payment's
-- date, linked to the payment (ControleOrigemParcela), less the party's fee (kind tipoTarifa, taxa % of the value).
CREATE PROCEDURE GravaTituloClienteFaturamento
    @Base VARCHAR(20),
    @Operador INT,
    @Terminal INT,
    @Controle FLOAT,
    @Forcli INT,
    @TipoContas INT,
    @TipoPgto INT,
    @TipoTarifa INT,
    @Taxa DECIMAL(18,4),
    @Valor DECIMAL(18,2),
    @Opcao INT,
    @UsarData INT,
    @Data VARCHAR(30),
    @Cartao INT
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Titulo FLOAT, @Linha FLOAT, @Filial INT, @Numero VARCHAR(100), @Serie VARCHAR(100), @DataPgto DATETIME, @Vcto DATETIME, @Tarifa DECIMAL(18,2)
    SELECT @Filial = Titulo.Filial, @Numero = Titulo.Titulo, @Serie = Titulo.Serie, @DataPgto = TituloParcelas.Data
    FROM CRP0001..TituloParcelas AS TituloParcelas INNER JOIN CRP0001..Titulo AS Titulo ON TituloParcelas.ControleTitulo = Titulo.Controle
    WHERE TituloParcelas.Controle = @Controle
    IF @Filial IS NULL
        SELECT @Filial = Filial, @Numero = Titulo, @Serie = Serie FROM CRP0001..Titulo WHERE Controle = @Controle
    IF @Filial IS NULL OR ISNULL(@Forcli, 0) = 0 OR ISNULL(@Valor, 0) = 0
        RETURN
    SET @DataPgto = ISNULL(@DataPgto, CONVERT(DATE, GETDATE()))
    SET @Vcto = @DataPgto
    IF @UsarData = 1 AND LEN(@Data) >= 8
        SET @Vcto = CONVERT(DATETIME, SUBSTRING(@Data, 5, 4) + '-' + SUBSTRING(@Data, 3, 2) + '-' + LEFT(@Data, 2))

    EXEC RetornaID @Titulo OUTPUT
    INSERT INTO CRP0001..Titulo (Controle, ControleNota, Filial, Forcli, Nivel, Parcelas, RecPag, Serie, Titulo, ValorTitulo, Vendedor, Bloqueado,
        OperadorAlt, DataAlt, DataTransmissao)
    VALUES (@Titulo, 0, @Filial, @Forcli, 0, 1, 0, @Serie, @Numero, @Valor, 0, 0, @Operador, GETDATE(), GETDATE())
    EXEC RetornaID @Linha OUTPUT
    INSERT INTO CRP0001..TituloParcelas (Controle, ControleTitulo, Parcela, Tipo, Valor, Data, DataVcto, FilialOrigem, Portador, Situacao, Terminal,
        ControleOrigemParcela, CodigoOperadoraCartao, OperadorAlt, DataAlt, DataTransmissao)
    VALUES (@Linha, @Titulo, 1, @TipoContas, @Valor, @DataPgto, @Vcto, @Filial, 0, 0, @Terminal, @Controle, @Cartao, @Operador, GETDATE(), GETDATE())

    SET @Tarifa = ROUND(@Valor * ISNULL(@Taxa, 0) / 100.0, 2)
    IF ISNULL(@TipoTarifa, 0) > 0 AND @Tarifa > 0
    BEGIN
        EXEC RetornaID @Linha OUTPUT
        INSERT INTO CRP0001..TituloParcelas (Controle, ControleTitulo, Parcela, Tipo, Valor, Data, DataVcto, FilialOrigem, Portador, Situacao, Terminal,
            ControleOrigemParcela, CodigoOperadoraCartao, Comentario, OperadorAlt, DataAlt, DataTransmissao)
        VALUES (@Linha, @Titulo, 1, @TipoTarifa, @Tarifa, @DataPgto, @Vcto, @Filial, 0, 0, @Terminal, @Controle, @Cartao, 'Tarifa', @Operador, GETDATE(), GETDATE())
    END
END
GO

-- TEF: the Smart POS requests, the per-branch TEF settings of a terminal and the coupon of a TEF transaction.
-- TEFSmartPDVPOS: a payment sent to the Smart POS (FrmTEFSmartPOS); the POS app answers by recording the transaction in
-- TEFTransacao and writing its Controle in TEFTransacaoControle (0, or 999999999 for a receivable, while pending).
CREATE TABLE TEFSmartPDVPOS (
    Controle VARCHAR(50) NOT NULL PRIMARY KEY,
    TEFTransacaoControle FLOAT,
    DataHora DATETIME,
    Terminal INT,
    TerminalSequencia INT,
    CondicaoPgto INT,
    Valor DECIMAL(18,2),
    Origem INT,
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

-- PDVTerminalTEF: a terminal's dedicated TEF settings for a branch other than its own (TEFNovo.TEFNovoCarrega).
CREATE TABLE PDVTerminalTEF (
    Terminal INT,
    Filial INT,
    TEFDedicado INT,
    TEFDiscado INT,
    TEFBanrisul INT,
    TEFSicredi INT,
    TEFDedicadoIP VARCHAR(100),
    TEFDedicadoPorta INT,
    TEFDedicadoCodigoEmpresa VARCHAR(100),
    TEFDedicadoIdentificacaoTerminal VARCHAR(100),
    TEFCNPJAutomacao VARCHAR(100),
    TEFAdmUsuario VARCHAR(100),
    TEFAdmSenha VARCHAR(100)
)
GO

-- GerarCupomTEFTransacao controleTEF, @Retorno OUTPUT: the fiscal coupon of a TEF transaction (TEFNovo.Imprimir, after
-- each transaction is printed). A payment of a sale (its origin a MovimentoCondicaoPgto, or a Smart POS request) is
-- covered by the sale's own NFC-e: 'ERRO: TEF NORMAL', which the caller passes over in silence. A transaction not on
-- record gives an 'Erro:' the caller shows. Any other transaction (a bill payment or top-up sold as a product) gives
-- '' (no coupon): no such transaction is recorded here (TEFNovo.GravarTransacao writes only those with an origin), and
-- the TEF menu's administrative transaction (origin 0) has no coupon either.
CREATE PROCEDURE GerarCupomTEFTransacao
    @ControleTEF FLOAT,
    @Retorno VARCHAR(100) OUTPUT
AS
BEGIN
    SET NOCOUNT ON
    SET @Retorno = ''
    IF NOT EXISTS (SELECT 1 FROM TEFTransacao WHERE Controle = @ControleTEF)
    BEGIN
        SET @Retorno = 'Erro: transação TEF não encontrada.'
        RETURN
    END
    IF EXISTS (SELECT 1 FROM TEFTransacao INNER JOIN MovimentoCondicaoPgto ON MovimentoCondicaoPgto.Controle = TEFTransacao.ControleOrigem WHERE TEFTransacao.Controle = @ControleTEF)
        OR EXISTS (SELECT 1 FROM TEFTransacao INNER JOIN TEFSmartPDVPOS ON TEFSmartPDVPOS.Controle = TEFTransacao.ControleOrigem WHERE TEFTransacao.Controle = @ControleTEF)
        SET @Retorno = 'ERRO: TEF NORMAL'
END
GO

-- Telas: the order screen's product search, price lists, similar products, lot/serial of an item, NF-e cancelling,
-- GTIN look-ups and NF-e correction letters.

-- Alternative codes of a product (other suppliers' codes, old codes): the order screen's search by a number that is
-- neither a product code nor a barcode lists the products whose alternative code or its note hold the number.
CREATE TABLE CodigoAlternativo (
    Produto INT,
    Codigo VARCHAR(50),
    Obs VARCHAR(100)
)
GO

-- The products of a price list (ItemControle = ListaPreco.Controle), their price in that list and its validity;
-- the order screen's "Em Promoção" list shows the products of a promotional list valid today.
CREATE TABLE ListaPrecoItem (
    ItemControle FLOAT,
    Produto INT,
    Preco DECIMAL(18,2),
    InicioValidade DATETIME,
    FimValidade DATETIME
)
GO

-- The price lists (Codigo) a promotional list (ItemControle = ListaPreco.Controle) applies to; Tabela names the
-- table of ItemControle ('GERAL..ListaPreco').
CREATE TABLE ListaPrecoValidacao (
    ItemControle FLOAT,
    Tabela VARCHAR(100),
    Codigo INT
)
GO

-- Colours/finishes of the products (Produto.Cor), shown by the similar products dialog.
CREATE TABLE CorAcabamento (
    Codigo INT NOT NULL PRIMARY KEY,
    Nome VARCHAR(100)
)
GO

-- GTIN look-ups asked from the NFC-e maintenance (frmConsultaGTIN): the program writes the GTIN (Status 0, waiting);
-- the look-up server answers with Status 3 (done) and the product's description, NCM and CEST, or 2 (error) and
-- its message.
CREATE TABLE ConsultaGTIN (
    Controle FLOAT NOT NULL PRIMARY KEY,
    Filial INT,
    GTIN VARCHAR(20),
    Status INT DEFAULT 0,
    xProd VARCHAR(200),
    NCM VARCHAR(20),
    CEST VARCHAR(20),
    MensagemConsulta VARCHAR(MAX),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

-- The NCM codes of the tax books' register.
CREATE TABLE LivNCM (
    NCM VARCHAR(20),
    Nome VARCHAR(100),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

-- Correction letters (CC-e) of the NF-e: one event per sequence of the note's key, StatusEvento 3/4 when registered;
-- the NF-e server writes them.
CREATE TABLE MovimentoCCE (
    ChaveEvento VARCHAR(100),
    SequenciaEvento INT,
    StatusEvento INT
)
GO

-- Reminders left for follow-up (CriarLembreteGenericoDeVerdade): who left it, where from and the record it is about.
CREATE TABLE Lembrete (
    Controle FLOAT NOT NULL PRIMARY KEY,
    Destinatarios VARCHAR(MAX),
    Operador INT,
    Origem VARCHAR(50),
    [Base] VARCHAR(20),
    Modulo VARCHAR(50),
    Tabela VARCHAR(100),
    Campo VARCHAR(100),
    ControleOrigem FLOAT,
    Situacao VARCHAR(20),
    Texto VARCHAR(MAX),
    Data DATETIME,
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

-- GravaMovtoTerceirosNumeroSerie 'serie', produto, 'data', controleAux: a serial number that leaves on an order is
-- taken off the third party's stock it came in under (config VendaRapidachkAjusteTerceirosNumeroSerie). The serial's
-- last entry up to the date under a third-party stock kind (TipoES.Terceiros = 1, Acao > 0) gets, on its own
-- movement, a return item of the third-party kind of the opposite action, for the quantity of the order's lot row
-- controleAux (MovimentoItemAux) and linked to it by ControleOrigemItem (FrmLoteSerieSaida deletes it by that link
-- before it records the lots again). Nothing is written when the serial has no such entry.
CREATE PROCEDURE GravaMovtoTerceirosNumeroSerie
    @Serie VARCHAR(100),
    @Produto INT,
    @Data DATETIME,
    @ControleAux FLOAT
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @ItemEntrada FLOAT, @Movimento FLOAT, @AcaoEntrada INT, @TipoRetorno INT, @Item INT, @NovoControle FLOAT
    DECLARE @Quantidade DECIMAL(18,4), @Operador INT
    SELECT TOP 1 @ItemEntrada = MovimentoItem.Controle, @Movimento = MovimentoItem.ItemControle, @AcaoEntrada = TipoES.Acao
    FROM MovimentoItemAux
    INNER JOIN MovimentoItem ON MovimentoItem.Controle = MovimentoItemAux.ControleDoItem
    INNER JOIN Movimento ON Movimento.Controle = MovimentoItem.ItemControle
    INNER JOIN TipoES ON TipoES.Codigo = MovimentoItem.Tipo
    WHERE MovimentoItem.Produto = @Produto AND MovimentoItemAux.LoteNumero = @Serie AND MovimentoItemAux.Tipo = 10
      AND ISNULL(TipoES.Terceiros, 0) = 1 AND TipoES.Acao > 0 AND Movimento.Data <= @Data
    ORDER BY Movimento.Data DESC, MovimentoItem.Controle DESC
    IF @ItemEntrada IS NULL RETURN
    SELECT TOP 1 @TipoRetorno = Codigo FROM TipoES WHERE ISNULL(Terceiros, 0) = 1 AND Acao = -@AcaoEntrada ORDER BY Codigo
    IF @TipoRetorno IS NULL RETURN
    SELECT @Quantidade = ISNULL(Quantidade, 1), @Operador = OperadorAlt FROM MovimentoItemAux WHERE Controle = @ControleAux
    IF @Quantidade IS NULL SET @Quantidade = 1
    SELECT @Item = ISNULL(MAX(Item), 0) + 1 FROM MovimentoItem WHERE ItemControle = @Movimento
    EXEC RetornaID @NovoControle OUTPUT
    INSERT INTO MovimentoItem (Controle, ItemControle, Item, Produto, Descricao, UN, Quantidade, Tipo, NumeroSerie, ControleOrigemItem,
        DataAlt, OperadorAlt, DataTransmissao)
    SELECT @NovoControle, @Movimento, @Item, Produto, Descricao, UN, @Quantidade, @TipoRetorno, @Serie, @ControleAux,
        GETDATE(), @Operador, GETDATE()
    FROM MovimentoItem WHERE Controle = @ItemEntrada
END
GO

-- LIVEmpresa: the tax-book company (Codigo) of a branch; its books are the database LIVnnnn (nnnn = Codigo), kept by the
-- tax-book module. The sample's branch keeps no books.
CREATE TABLE LIVEmpresa (
    Codigo INT,
    Filial INT
)
GO

-- EstaNosLivros controle, @Mensagem OUTPUT: RETURN 1 when the order's note is already recorded in the tax books: an item
-- of the order has its row in MovimentoLivroProdutoXML (ControleDoItemGeral, as FrmDevolucao reads it) of the books of
-- its branch's company (LIVEmpresa), @Mensagem naming them. RETURN 0 with @Mensagem '' otherwise, and for a branch
-- that keeps no books.
CREATE PROCEDURE EstaNosLivros
    @Controle FLOAT,
    @Mensagem VARCHAR(MAX) OUTPUT
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @Livro INT, @Base VARCHAR(20), @Sql NVARCHAR(MAX), @Itens INT
    SET @Mensagem = ''
    SELECT @Livro = LIVEmpresa.Codigo FROM Movimento INNER JOIN LIVEmpresa ON LIVEmpresa.Filial = Movimento.Filial WHERE Movimento.Controle = @Controle
    IF @Livro IS NULL RETURN 0
    SET @Base = 'LIV' + RIGHT('0000' + CONVERT(VARCHAR(10), @Livro), 4)
    SET @Sql = N'SELECT @Itens = COUNT(*) FROM ' + @Base + '..MovimentoLivroProdutoXML WHERE ControleDoItemGeral IN (SELECT Controle FROM GERAL..MovimentoItem WHERE ItemControle = @Controle)'
    EXEC sp_executesql @Sql, N'@Itens INT OUTPUT, @Controle FLOAT', @Itens OUTPUT, @Controle
    IF ISNULL(@Itens, 0) = 0 RETURN 0
    SET @Mensagem = 'NF escriturada nos livros fiscais ' + @Base + '.'
    RETURN 1
END
GO

-- CancelarNota 'CRP0001', operador, terminal, controle, 0, @Mensagem OUTPUT, 1: whether the order's note may be
-- cancelled as it stands (FrmErroDigitacao, before it asks the NF-e server to cancel through
-- MovimentoNFE.StatusCancelar). RETURN 1 with @Mensagem naming what holds the note (the accounting integration,
-- the tax books, a payment of its receivable in the base named): the operator then needs a supervisor's password.
-- RETURN 0 with @Mensagem '' when nothing does. The program's call (last argument 1) only checks: nothing is changed.
CREATE PROCEDURE CancelarNota
    @Base VARCHAR(20),
    @Operador INT,
    @Terminal INT,
    @Controle FLOAT,
    @Opcao INT,
    @Mensagem NVARCHAR(4000) OUTPUT,
    @SoVerificar INT = 1
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @NosLivros INT, @MsgLivros VARCHAR(MAX), @TemPagamento INT
    SET @Mensagem = ''
    IF EXISTS (SELECT 1 FROM Movimento WHERE Controle = @Controle AND ISNULL(NIntegracao, 0) > 0)
        SET @Mensagem = @Mensagem + 'NF está na CONTABILIDADE. '
    EXEC @NosLivros = EstaNosLivros @Controle, @MsgLivros OUTPUT
    IF ISNULL(@NosLivros, 0) > 0
        SET @Mensagem = @Mensagem + 'NF está no LIVRO FISCAL. '
    EXEC TemPagamento @Base, @Controle, @TemPagamento OUTPUT
    IF ISNULL(@TemPagamento, 0) > 0
        SET @Mensagem = @Mensagem + 'NF tem PAGAMENTO NO FINANCEIRO. '
    IF @Mensagem <> '' RETURN 1
    RETURN 0
END
GO

-- CriarLembreteGenericoDeVerdade 'destinatarios', operador, 'origem', 'base', 'modulo', 'tabela', 'campo', controle,
-- 'situacao', 'texto': leaves a reminder about one record (base..tabela where campo = controle), e.g. the NF-e
-- cancelled with the supervisor's permission (FrmErroDigitacao).
CREATE PROCEDURE CriarLembreteGenericoDeVerdade
    @Destinatarios VARCHAR(MAX),
    @Operador INT,
    @Origem VARCHAR(50),
    @Base VARCHAR(20),
    @Modulo VARCHAR(50),
    @Tabela VARCHAR(100),
    @Campo VARCHAR(100),
    @ControleOrigem FLOAT,
    @Situacao VARCHAR(20),
    @Texto VARCHAR(MAX)
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @NovoControle FLOAT
    EXEC RetornaID @NovoControle OUTPUT
    INSERT INTO Lembrete (Controle, Destinatarios, Operador, Origem, [Base], Modulo, Tabela, Campo, ControleOrigem, Situacao, Texto, Data,
        DataAlt, OperadorAlt, DataTransmissao)
    VALUES (@NovoControle, @Destinatarios, @Operador, @Origem, @Base, @Modulo, @Tabela, @Campo, @ControleOrigem, @Situacao, @Texto, GETDATE(),
        GETDATE(), @Operador, GETDATE())
END
GO
