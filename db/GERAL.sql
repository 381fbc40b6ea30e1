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
    EstoqueFilialVer INT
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
    DataTransmissao DATETIME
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
    DataTransmissao DATETIME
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
    DataTransmissao DATETIME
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
    QuantidadeAtual DECIMAL(18,4),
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
    BalancaTipo INT,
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
    RamoAtividade INT,
    Nome VARCHAR(100),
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
    Inativo INT,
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
    AutorizaEmailFidelizacao INT,
    AutorizaSMSFidelizacao INT,
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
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
    Nota INT,
    Serie VARCHAR(20),
    Especie VARCHAR(20),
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
    Impresso INT,
    LiberadoEst INT,
    PedidoFinalizado INT,
    ECF INT,
    ECFStatus INT,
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
    ControleNotaRetorno FLOAT,
    CaixaRetorno INT,
    FilialRetorno INT,
    OperadorRetorno INT,
    TerminalRetorno INT,
    DataRetorno DATETIME,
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
    ValorDevolucao DECIMAL(18,2),
    ValorConvenio DECIMAL(18,2),
    ValorJuroFinanceiro DECIMAL(18,2),
    ValorICMS DECIMAL(18,2),
    ValorICMSSubst DECIMAL(18,2),
    ValorIPI DECIMAL(18,2),
    ValorIR DECIMAL(18,2),
    ValorPago DECIMAL(18,2),
    Valor DECIMAL(18,2),
    ValorUtilizado DECIMAL(18,2),
    Troco DECIMAL(18,2),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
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
    Observacao VARCHAR(MAX),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME,
    ValorGarantia DECIMAL(18,2)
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
    CNPJInstituicaoPagamento VARCHAR(20),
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
    DataTransmissao DATETIME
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
    Forcli INT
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
    DataTransmissao DATETIME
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
    Produto INT,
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
    DataTransmissao DATETIME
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
    MotivoCancelar VARCHAR(100),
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
    DataTransmissao DATETIME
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
    DataTransmissao DATETIME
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
    DataTransmissao DATETIME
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
    DataTransmissao DATETIME
)
GO

CREATE TABLE ProdutoArquivo (
    Produto INT,
    Arquivo VARCHAR(100),
    Ordem INT,
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME,
    Controle FLOAT
)
GO

CREATE TABLE ProdutoUnidade (
    Produto INT,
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
    SugerirNaVenda INT
)
GO

CREATE TABLE TipoContasGeral (
    Codigo INT NOT NULL PRIMARY KEY,
    FormaPgtoVinculada INT,
    Grupo INT,
    Nome VARCHAR(100),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE TipoES (
    Acao INT,
    Codigo INT NOT NULL PRIMARY KEY,
    Sigla VARCHAR(100),
    Terceiros INT,
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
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

-- BuscaValorUnitario: the unit price of a product for an order (the product's sale price; its promotional
-- price while valid, unless the payment condition ignores promotions). 20 arguments as the program calls it.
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
END
GO

-- ConcatenaTextoDescricaoProduto produto, 'UN', @Descricao OUTPUT [, @RefAD OUTPUT]: the item's description.
CREATE PROCEDURE ConcatenaTextoDescricaoProduto
    @Produto INT,
    @UN VARCHAR(10),
    @Descricao VARCHAR(MAX) OUTPUT,
    @RefAD VARCHAR(100) = '' OUTPUT
AS
BEGIN
    SET NOCOUNT ON
    SELECT @Descricao = Nome, @RefAD = ISNULL(Referencia, '') FROM Produto WHERE Codigo = @Produto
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
    SELECT @Saldo = QuantidadeAtual, @Controla = ISNULL(ControleEstoque, 0) FROM Produto WHERE Codigo = @Produto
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

-- GravaHistoricoPedido operador, terminal, controle, status, inicia, 'obs': records the order's status.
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
END
GO

-- VerificaStatusPedidoAutomatico controle, status, 'origem', '', operador: moves the order to the status an
-- automatic rule gives; the sample data has no such rule, so the order keeps its status.
CREATE PROCEDURE VerificaStatusPedidoAutomatico
    @Controle FLOAT,
    @Status INT,
    @Origem VARCHAR(50),
    @Param4 VARCHAR(100),
    @Operador INT
AS
BEGIN
    SET NOCOUNT ON
    RETURN
END
GO
