-- Sample data of the README's try, loaded by the stand-in stubs/Servico (it stands in for the store's SQL
-- Server) into the databases it creates from db/*.sql. One company, one branch, two operators, one terminal,
-- products, customers, payment conditions, two price lists and the search lists the order screen opens.
--   Operator 1, password 1234; operator 2 (password 4321) authorizes larger discounts.
--   Terminal 1, registration key TERMINAL-01 (registry PedidoSmart_Registro / Chave).
-- CompumateModulosContrato holds one row that matches no branch: no module is granted.

-- company and branch
INSERT INTO Empresa (Codigo, Nome, RazaoSocial, TipoEmpresaConfiguracao, CodPais, FilialPadrao, CasasDecimais, CodTipoESPedidoVenda, UF, Cidade,
    Endereco, CEP, Fone, CodigoCidade, HabilitarTriggerFinanceiroCTB, Documento, TipoDocumento, FilialDeposito, MultaPorAtraso, TaxaJuroMensal,
    ChaveInstalacao, DranolixSituacao, DranolixMensagem, DataAlt, OperadorAlt)
VALUES (1, 'Loja Exemplo', 'Loja Exemplo Comercio Ltda', 0, 1058, 1, 2, 1, 'RS', 'Porto Alegre',
    'Rua Exemplo', '90000000', '5130000000', 4314902, 0, '11222333000181', 2, 1, 2.0, 1.0,
    'EXEMPLO-0001', 0, '', GETDATE(), 1)
GO
-- the branch's NFC-e CSC token and QR-code version are test values (the stand-in's NF-e server signs the QR code with the token)
INSERT INTO CRP0001..Filial (Codigo, Nome, RazaoSocial, UF, Documento, IE, Cidade, Endereco, NumeroEndereco, Bairro, Fone, LogoBase64, Inativo,
    NFCeToken, NFCeQRCodeVersao, RemotoSerie, UsarNFE, DataAlt, OperadorAlt)
VALUES (1, 'Loja Exemplo - Matriz', 'Loja Exemplo Comercio Ltda', 'RS', '11222333000181', '0960000000', 'Porto Alegre', 'Rua Exemplo', '100', 'Centro',
    '5130000000', '', 0, 'CSC-EXEMPLO', '2', 'SERIE-0001', 1, GETDATE(), 1)
GO
INSERT INTO CRPEmpresa (Codigo, EmpresaCTB) VALUES (1, 0)
GO
INSERT INTO CompumateModulosContrato (Documento, Serie, Modulo, Quantidade) VALUES ('00000000000000', 'SEM-CONTRATO', 0, 0)
GO

-- operator (FrmLogin.Login compares Codigo and Senha as typed)
INSERT INTO Operador (Codigo, Nome, Senha, Inativo, Super, Permitir, DescontoMaximo, ContaCorrente, Filial, NaoPermitirLiquidacaoSemJuros,
    TipoForcliPermitido, DescontoMaximoLiquidacao, NaoPermitirRenegociarValorAbaixo, NParcelasMaxReneg, Vendedor, DataAlt, OperadorAlt)
VALUES (1, 'Operador Exemplo', '1234', 0, 1, REPLICATE('1', 50), 10, '', 1, 0, '', 10, 0, 12, 1, GETDATE(), 1)
-- the operator may authorize himself the deletion of a return (FrmFragmentarExcluir, authorization 18)
INSERT INTO OperadorAutorizacao (CodigoAutorizacao, NomeAutorizacao, Operador, Valor, Controle) VALUES ('18', 'Excluir Devolucao', 1, 1, 3)
-- operator 2 (password 4321) authorizes in FrmSenha what operator 1 may not: discounts up to 30%, sales outside the multiple, items without lot
INSERT INTO Operador (Codigo, Nome, Senha, Inativo, Super, Permitir, DescontoMaximo, ContaCorrente, Filial, NaoPermitirLiquidacaoSemJuros, TipoForcliPermitido, DescontoMaximoLiquidacao, NaoPermitirRenegociarValorAbaixo, NParcelasMaxReneg, Vendedor, DataAlt, OperadorAlt) VALUES (2, 'Gerente Exemplo', '4321', 0, 0, REPLICATE('1', 50), 30, '', 1, 0, '', 30, 0, 12, 0, GETDATE(), 1)
INSERT INTO OperadorAutorizacao (CodigoAutorizacao, NomeAutorizacao, Operador, Valor, Controle) VALUES ('25', 'Vender fora do multiplo', 2, 1, 1)
INSERT INTO OperadorAutorizacao (CodigoAutorizacao, NomeAutorizacao, Operador, Valor, Controle) VALUES ('22', 'Incluir sem lote', 2, 1, 2)
GO

-- terminal: found by ChaveRegistro = the key saved in the registry (PedidoSmart_Registro / Chave)
INSERT INTO PDVTerminal (Codigo, Nome, Filial, Inativo, ChaveRegistro, Agrupador, ListaPreco, FormsValidos, DigitosProdutoBalanca, MensagemCupom,
    Protocolo, ImpressoraNaoFiscal, ImprimirComprovantePgto, ViasComprovantePgto, TEFDedicado, TEFDiscado, TEFBanrisul, TEFSicredi, TEFDedicadoIP,
    TEFDedicadoPorta, TEFDedicadoCodigoEmpresa, TEFDedicadoIdentificacaoTerminal, TEFCNPJAutomacao, TEFAdmUsuario, TEFAdmSenha,
    NFCeTipoEmissao, NFCeAmbiente, NFCeVersao, NFCeNota, NFCeSerie, NFCeEstado, TipoImpressaoNFCe,
    UsarBalancaPDV, BalancaDivisao, BalancaModelo, PortaSerialBalanca, PortaSerialBalancaVelocidade, PortaSerialBalancaParidade,
    PortaSerialBalancaBitsDados, PortaSerialBalancaBitsParada, PortaSerialBalancaControleFluxo,
    BalancaModeloSelfCheckout, PortaSerialBalancaSelfCheckout, PortaSerialBalancaVelocidadeSelfCheckout, PortaSerialBalancaParidadeSelfCheckout,
    PortaSerialBalancaBitsDadosSelfCheckout, PortaSerialBalancaBitsParadaSelfCheckout, PortaSerialBalancaControleFluxoSelfCheckout, DataAlt, OperadorAlt)
VALUES (1, 'Caixa 01', 1, 0, 'TERMINAL-01', 1, 0, 1, 0, 'Obrigado pela preferencia!',
    0, '', '', 1, 0, 0, 0, 0, '',
    0, '', '', '', '', '',
    1, 2, '4.00', 0, '1', '', 0,
    0, 1, '', '', 9600, 0,
    8, 1, 0,
    '', '', 9600, 0,
    8, 1, 0, GETDATE(), 1)
GO
INSERT INTO PDVTerminalFilial (Filial, Terminal, TerminalSequencia, NFCeSerie, NFCeAmbiente, NFCeVersao) VALUES (1, 1, 1, '1', 2, '4.00')
GO

-- settings (ConfigRelatorio)
INSERT INTO ConfigRelatorio (Chave, Dado, DataAlt, OperadorAlt) VALUES ('ArquivoAnexoAlteracaoCampoChave', '1', GETDATE(), 1)
-- "Não Gravar Pedido Finalizado": a finalized order is blocked until Opções > Liberar Pedido Bloqueado
INSERT INTO ConfigRelatorio (Chave, Dado, DataAlt, OperadorAlt) VALUES ('VendaRapidaNaoGravarPedidoFinalizado', '1', GETDATE(), 1)
-- the order screen prices by list (Ctrl+1/Ctrl+2), an item discount above the operator's limit asks FrmSenha, F7's quick customer
-- suggests the ICMS class by document (CPF: final consumer) and opens its contacts
INSERT INTO ConfigRelatorio (Chave, Dado, DataAlt, OperadorAlt) VALUES ('VendaRapidaNAOUsarListaPreco', '0', GETDATE(), 1)
INSERT INTO ConfigRelatorio (Chave, Dado, DataAlt, OperadorAlt) VALUES ('PedidoLojasLimitarDescontoPedidoLojas', '1', GETDATE(), 1)
INSERT INTO ConfigRelatorio (Chave, Dado, DataAlt, OperadorAlt) VALUES ('ClienteSimplificadoNaoAbrirTelaFone', '0', GETDATE(), 1)
INSERT INTO ConfigRelatorio (Chave, Dado, DataAlt, OperadorAlt) VALUES ('ClienteSugerirClassificacaoIcms', '0', GETDATE(), 1)
GO

-- operations, statuses, seller, price list, payment conditions
INSERT INTO TipoOperacao (Codigo, Nome, Inativo, FormaPgto, FormaPgtoBloquear, NaoFinaliza, StatusPedidoInicial, Origem, Especie, NaoCriarTitulo, TipoES, GerarValeValorVenda, NaoImprimeCupom)
VALUES (1, 'Venda', 0, '', 0, 0, 1, 0, '', 0, 1, 0, 0)
INSERT INTO TipoOperacao (Codigo, Nome, Inativo, FormaPgto, FormaPgtoBloquear, NaoFinaliza, StatusPedidoInicial, Origem, Especie, NaoCriarTitulo, TipoES, GerarValeValorVenda, NaoImprimeCupom)
VALUES (2, 'Orcamento', 0, '', 0, 1, 1, 0, '', 1, 1, 0, 1)
GO
INSERT INTO StatusPedido (Codigo, Nome, Tipo, Perfil, Ordem, Cor, NaoCriarTitulo, Inativo) VALUES (1, 'Em digitacao', 1, 0, 1, 12648447, 0, 0)
INSERT INTO StatusPedido (Codigo, Nome, Tipo, Perfil, Ordem, Cor, NaoCriarTitulo, Inativo) VALUES (2, 'Finalizado', 2, 0, 2, 12648384, 0, 0)
INSERT INTO StatusPedido (Codigo, Nome, Tipo, Perfil, Ordem, Cor, NaoCriarTitulo, Inativo) VALUES (3, 'Cancelado', 3, 0, 3, 12632319, 1, 0)
INSERT INTO StatusPedido (Codigo, Nome, Tipo, Perfil, Ordem, Cor, NaoCriarTitulo, Inativo) VALUES (4, 'Em separacao', 9, 0, 4, 16777152, 0, 0)
GO
INSERT INTO Vendedor (Codigo, Nome, Inativo, Filial, Comissao) VALUES (1, 'Vendedor Exemplo', 0, 1, 0)
GO
INSERT INTO ListaPreco (Codigo, Nome, TabelaPromocional, Controle) VALUES (1, 'Lista Padrao', 0, 1)
INSERT INTO ListaPreco (Codigo, Nome, TabelaPromocional, Controle) VALUES (2, 'Lista Atacado', 0, 2)
-- list 2's own prices (a product it does not price sells at the product's price)
INSERT INTO ListaPrecoItem (ItemControle, Produto, Preco, InicioValidade, FimValidade) VALUES (2, 1, 22.90, NULL, NULL)
INSERT INTO ListaPrecoItem (ItemControle, Produto, Preco, InicioValidade, FimValidade) VALUES (2, 2, 7.90, NULL, NULL)
INSERT INTO ListaPrecoItem (ItemControle, Produto, Preco, InicioValidade, FimValidade) VALUES (2, 4, 16.90, NULL, NULL)
INSERT INTO ListaPrecoItem (ItemControle, Produto, Preco, InicioValidade, FimValidade) VALUES (2, 5, 8.90, NULL, NULL)
INSERT INTO ListaPrecoItem (ItemControle, Produto, Preco, InicioValidade, FimValidade) VALUES (2, 7, 7.49, NULL, NULL)
GO
INSERT INTO CondicoesPgto (Codigo, Nome, Inativo, PermitirPrecoPromocional, Parcelas, IndiceFormaPgto, IndiceNFe, ClienteNaoObrigatorio, ClienteParaFaturamento, TipoCartao, TipoCartaoDebCre)
VALUES (1, 'A Vista - Dinheiro', 0, 1, 0, 1, 1, 1, 0, 0, 0)
INSERT INTO CondicoesPgto (Codigo, Nome, Inativo, PermitirPrecoPromocional, Parcelas, IndiceFormaPgto, IndiceNFe, ClienteNaoObrigatorio, ClienteParaFaturamento, TipoCartao, TipoCartaoDebCre)
VALUES (2, 'Cheque a Vista', 0, 1, 1, 2, 2, 0, 0, 0, 0)
INSERT INTO CondicoesPgto (Codigo, Nome, Inativo, PermitirPrecoPromocional, Parcelas, IndiceFormaPgto, IndiceNFe, ClienteNaoObrigatorio, ClienteParaFaturamento, TipoCartao, TipoCartaoDebCre)
VALUES (3, '30 Dias - Crediario', 0, 0, 1, 5, 5, 0, 0, 0, 0)
GO
INSERT INTO FeriadoGeral (Data, Nome) VALUES ('2026-12-25', 'Natal')
GO

-- products
INSERT INTO Produto (Codigo, Nome, Referencia, Unidade, EXPrecoVenda, EXPromocao, EXDataValidade, QuantidadeTotal, Grupo, Inativo, NCM, Aliq, IPI, ControleEstoque, NaoPermitirDesconto, DataAlt, OperadorAlt)
VALUES (1, 'ARROZ BRANCO TIPO 1 5KG', 'ARZ5', 'UN', 24.90, 0, NULL, 100, 1, 0, '10063021', 1, 0, 1, 0, GETDATE(), 1)
INSERT INTO Produto (Codigo, Nome, Referencia, Unidade, EXPrecoVenda, EXPromocao, EXDataValidade, QuantidadeTotal, Grupo, Inativo, NCM, Aliq, IPI, ControleEstoque, NaoPermitirDesconto, DataAlt, OperadorAlt)
VALUES (2, 'FEIJAO PRETO 1KG', 'FJP1', 'UN', 8.49, 0, NULL, 80, 1, 0, '07133319', 1, 0, 1, 0, GETDATE(), 1)
INSERT INTO Produto (Codigo, Nome, Referencia, Unidade, EXPrecoVenda, EXPromocao, EXDataValidade, QuantidadeTotal, Grupo, Inativo, NCM, Aliq, IPI, ControleEstoque, NaoPermitirDesconto, DataAlt, OperadorAlt)
VALUES (3, 'OLEO DE SOJA 900ML', 'OLS9', 'UN', 7.99, 6.99, '2027-12-31', 60, 1, 0, '15079011', 1, 0, 1, 0, GETDATE(), 1)
INSERT INTO Produto (Codigo, Nome, Referencia, Unidade, EXPrecoVenda, EXPromocao, EXDataValidade, QuantidadeTotal, Grupo, Inativo, NCM, Aliq, IPI, ControleEstoque, NaoPermitirDesconto, DataAlt, OperadorAlt)
VALUES (4, 'CAFE TORRADO E MOIDO 500G', 'CAF5', 'UN', 18.50, 0, NULL, 40, 1, 0, '09012100', 1, 0, 1, 0, GETDATE(), 1)
INSERT INTO Produto (Codigo, Nome, Referencia, Unidade, EXPrecoVenda, EXPromocao, EXDataValidade, QuantidadeTotal, Grupo, Inativo, NCM, Aliq, IPI, ControleEstoque, NaoPermitirDesconto, DataAlt, OperadorAlt)
VALUES (5, 'ACUCAR CRISTAL 2KG', 'ACU2', 'UN', 9.90, 0, NULL, 50, 1, 0, '17019900', 1, 0, 1, 0, GETDATE(), 1)
-- a product sold by serial number (FrmLoteSerieSaida asks for the serials), and one similar to product 2 (same reference)
INSERT INTO Produto (Codigo, Nome, Referencia, Unidade, EXPrecoVenda, EXPromocao, QuantidadeTotal, Grupo, Inativo, NCM, Aliq, IPI, ControleEstoque, ControlarNumSerie, NaoPermitirDesconto, DataAlt, OperadorAlt) VALUES (6, 'PARAFUSADEIRA 12V', 'PRF12', 'UN', 199.90, 0, 5, 1, 0, '84672100', 1, 0, 1, 1, 0, GETDATE(), 1)
INSERT INTO Produto (Codigo, Nome, Referencia, Unidade, EXPrecoVenda, EXPromocao, QuantidadeTotal, Grupo, Inativo, NCM, Aliq, IPI, ControleEstoque, NaoPermitirDesconto, DataAlt, OperadorAlt) VALUES (7, 'FEIJAO CARIOCA 1KG', 'FJP1', 'UN', 7.99, 0, 70, 1, 0, '07133319', 1, 0, 1, 0, GETDATE(), 1)
GO
INSERT INTO ProdutoBarra (Produto, Barra, BarraTexto, Quantidade, IgnorarNFe) VALUES (1, '7890000000017', '', 1, 0)
INSERT INTO ProdutoBarra (Produto, Barra, BarraTexto, Quantidade, IgnorarNFe) VALUES (2, '7890000000024', '', 1, 0)
INSERT INTO ProdutoBarra (Produto, Barra, BarraTexto, Quantidade, IgnorarNFe) VALUES (3, '7890000000031', '', 1, 0)
INSERT INTO ProdutoBarra (Produto, Barra, BarraTexto, Quantidade, IgnorarNFe) VALUES (4, '7890000000048', '', 1, 0)
INSERT INTO ProdutoBarra (Produto, Barra, BarraTexto, Quantidade, IgnorarNFe) VALUES (5, '7890000000055', '', 1, 0)
INSERT INTO ProdutoBarra (Produto, Barra, BarraTexto, Quantidade, IgnorarNFe) VALUES (6, '7890000000062', '', 1, 0)
INSERT INTO ProdutoBarra (Produto, Barra, BarraTexto, Quantidade, IgnorarNFe) VALUES (7, '7890000000079', '', 1, 0)
GO
INSERT INTO ProdutoFilial (Produto, Filial, QuantidadeAtual, PrecoVenda, Promocao, DataValidade, EstoqueMinimo)
SELECT Codigo, 1, QuantidadeTotal, EXPrecoVenda, EXPromocao, EXDataValidade, 0 FROM Produto
GO
-- each product is sold in its own unit (frmVendaRapidaItem.CarregarUnidade)
INSERT INTO ProdutoUnidade (Produto, UN, Quantidade, PrecoVenda, Inativo, SugerirNaVenda)
SELECT Codigo, Unidade, 1, EXPrecoVenda, 0, 1 FROM Produto
GO

-- customers
INSERT INTO Forcli (Codigo, Nome, RazaoSocial, Tipo, TipoDocumento, Documento, Inativo, BloquearVenda, Endereco, NumeroEndereco, Bairro, Cidade, CodigoCidade, UF, CEP,
    CodPais, Fone, Email, Filial, Vendedor, CondicaoPgto, LimiteCredito, DataCadastro, DataAlt, OperadorAlt)
VALUES (1, 'CONSUMIDOR FINAL', 'CONSUMIDOR FINAL', 1, 1, '', 0, 0, '', '', '', 'Porto Alegre', 4314902, 'RS', '', 1058, '', '', 1, 1, 1, 0, '2026-01-02', GETDATE(), 1)
INSERT INTO Forcli (Codigo, Nome, RazaoSocial, Tipo, TipoDocumento, Documento, Inativo, BloquearVenda, Endereco, NumeroEndereco, Bairro, Cidade, CodigoCidade, UF, CEP,
    CodPais, Fone, Email, Filial, Vendedor, CondicaoPgto, LimiteCredito, DataCadastro, DataAlt, OperadorAlt)
VALUES (2, 'MARIA DA SILVA', 'MARIA DA SILVA', 1, 2, '12345678909', 0, 0, 'Rua das Flores', '25', 'Centro', 'Porto Alegre', 4314902, 'RS', '90010-000', 1058, '51999990000', 'maria@example.com', 1, 1, 1, 1000, '2026-01-02', GETDATE(), 1)
INSERT INTO Forcli (Codigo, Nome, RazaoSocial, Tipo, TipoDocumento, Documento, Inativo, BloquearVenda, Endereco, NumeroEndereco, Bairro, Cidade, CodigoCidade, UF, CEP,
    CodPais, Fone, Email, Filial, Vendedor, CondicaoPgto, LimiteCredito, DataCadastro, DataAlt, OperadorAlt)
VALUES (3, 'COMERCIAL EXEMPLO', 'COMERCIAL EXEMPLO LTDA', 1, 1, '11444777000161', 0, 0, 'Avenida Central', '1000', 'Centro', 'Porto Alegre', 4314902, 'RS', '90020-000', 1058, '5132220000', 'compras@example.com', 1, 1, 3, 5000, '2026-01-02', GETDATE(), 1)
-- an authorised buyer of customer 2 (the order screen's "PA" button shows for a customer who has one)
INSERT INTO ForcliAutorizados (Codigo, Forcli, Nome, Documento, Parentesco, Endereco, Bairro, Cidade, CodigoCidade, UF, CEP, Fone, Email, DataNasc, DataCadastro, Contatado, Tipo, Inativo, DataAlt, OperadorAlt) VALUES (1, 2, 'JOSE DA SILVA', '98765432100', 'CONJUGE', 'Rua das Flores', 'Centro', 'Porto Alegre', 4314902, 'RS', '90010-000', '51999991111', '', '1980-05-10', '2026-01-02', 0, 0, 0, GETDATE(), 1)
INSERT INTO ForcliTipo (Controle, Forcli, TipoForcli, DataAlt, OperadorAlt) VALUES (90011, 1, 1, GETDATE(), 1)
INSERT INTO ForcliTipo (Controle, Forcli, TipoForcli, DataAlt, OperadorAlt) VALUES (90012, 2, 1, GETDATE(), 1)
INSERT INTO ForcliTipo (Controle, Forcli, TipoForcli, DataAlt, OperadorAlt) VALUES (90013, 3, 1, GETDATE(), 1)
GO

-- search lists (FrmVendaRapida.MontaListaSQL, FrmPesquisa)
INSERT INTO ListaPesquisa (Codigo, NomeLista, FromSQL, [From], NDigitosPesquisa, [WHERE], WHEREParam, [GROUP], [Order], [Base], PesquisarPor)
VALUES (1, 'VendaRapida', '', 'Produto LEFT JOIN ProdutoFilial ON ProdutoFilial.Produto = Produto.Codigo AND ProdutoFilial.Filial = 1', 3, 'Produto.Inativo = 0', '', '', 'Produto.Nome', 'GERAL', 'Produto.[NOME]')
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1, 1, 1, 1, 0, 'Código', 'Produto.Codigo', 900)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (2, 1, 0, 2, 0, 'Nome', 'Produto.[NOME]', 4500)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (3, 1, 0, 3, 0, 'Referência', 'Produto.Referencia', 1350)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (4, 1, 0, 4, 0, 'UN', 'Produto.[Unidade]', 600)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (5, 1, 1, 5, 2, 'R$ Venda', 'Produto.[EXPRECOVENDA]', 1200)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (6, 1, 1, 6, 2, 'Estoque', 'ProdutoFilial.QuantidadeAtual', 1200)
GO
INSERT INTO ListaPesquisa (Codigo, NomeLista, FromSQL, [From], NDigitosPesquisa, [WHERE], WHEREParam, [GROUP], [Order], [Base], PesquisarPor)
VALUES (2, 'PRODUTOS', '', 'Produto', 3, 'Produto.Inativo = 0', '', '', 'Produto.Nome', 'GERAL', 'Produto.Nome')
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (7, 2, 1, 1, 0, 'Código', 'Produto.Codigo', 900)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (8, 2, 0, 2, 0, 'Descrição', 'Produto.Nome', 4500)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (9, 2, 1, 3, 2, 'Preço', 'Produto.[EXPrecoVenda]', 1200)
GO

-- units
INSERT INTO LivUnidadeMedida (Codigo, Nome, SomenteInteiro) VALUES ('UN', 'Unidade', 1)
INSERT INTO LivUnidadeMedida (Codigo, Nome, SomenteInteiro) VALUES ('KG', 'Quilograma', 0)
GO
INSERT INTO Aliquota (Codigo, AliqVenda, ClassificacaoAliquota, FilialAliq, ISS, Regiao, SituacaoTributaria, Tributario) VALUES (1, 17, 'T', 1, 0, 1, '00', 'T')
GO

-- customer list (FrmListaCliente, list "Forcli")
INSERT INTO ListaPesquisa (Codigo, NomeLista, FromSQL, [From], NDigitosPesquisa, [WHERE], WHEREParam, [GROUP], [Order], [Base], PesquisarPor, Tabela)
VALUES (11, 'Forcli', '', 'Forcli', 3, 'Forcli.Inativo = 0', '', '', 'Forcli.Nome', 'GERAL', 'Forcli.Nome', 'Forcli')
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (101, 11, 1, 1, 0, 'Código', 'Forcli.Codigo', 900)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (102, 11, 2, 2, 0, 'Nome', 'Forcli.Nome', 4000)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (103, 11, 2, 3, 0, 'Razão Social', 'Forcli.RazaoSocial', 4000)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (104, 11, 2, 4, 0, 'CPF/CNPJ', 'Forcli.Documento', 2200)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (105, 11, 2, 5, 0, 'Cidade', 'Forcli.Cidade', 2500)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (106, 11, 2, 6, 0, 'UF', 'Forcli.UF', 600)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (107, 11, 2, 7, 0, 'Fone', 'Forcli.Fone', 1800)
GO

-- ----------------------------------------------------------------------------------------------
-- Rows for the customer, statement, payment and cash screens (helper "db")
-- ----------------------------------------------------------------------------------------------

-- global keys (RetornaID) start above the fixed keys of these rows
INSERT INTO ControleID (Controle) VALUES (100000)
GO

-- settings the screens convert to numbers (an empty value would not convert)
-- CondPgtoValeCredito names the store-credit condition (4 'Vale Credito' below)
INSERT INTO ConfigRelatorio (Chave, Dado, DataAlt, OperadorAlt) VALUES ('CondPgtoValeCredito', '4', GETDATE(), 1)
-- store credit settles instalments from the statement (Vale Crédito) as a payment of kind 59 'VALE CREDITO' below
INSERT INTO ConfigRelatorio (Chave, Dado, DataAlt, OperadorAlt) VALUES ('TIPOBAIXAVALECREDITO', '59', GETDATE(), 1)
-- no condition set aside for returns, down payments or freight paid in cash (0 = none)
INSERT INTO ConfigRelatorio (Chave, Dado, DataAlt, OperadorAlt) VALUES ('CondPgtoDevolucao', '0', GETDATE(), 1)
INSERT INTO ConfigRelatorio (Chave, Dado, DataAlt, OperadorAlt) VALUES ('CondPgtoEntrada', '0', GETDATE(), 1)
INSERT INTO ConfigRelatorio (Chave, Dado, DataAlt, OperadorAlt) VALUES ('CondPgtoFreteAVista', '0', GETDATE(), 1)
INSERT INTO ConfigRelatorio (Chave, Dado, DataAlt, OperadorAlt) VALUES ('DevolucaoPedidotxtStatusConferir', '0', GETDATE(), 1)
INSERT INTO ConfigRelatorio (Chave, Dado, DataAlt, OperadorAlt) VALUES ('ValeCreditoBloquearValeOutraFilial', '0', GETDATE(), 1)
-- store credit is taken from the customer's vouchers (FrmValeCredito), not typed as a value
INSERT INTO ConfigRelatorio (Chave, Dado, DataAlt, OperadorAlt) VALUES ('PermitirInformarValeCreditoPorValor', '0', GETDATE(), 1)
-- the lot/serial dialog of an item (FrmLoteSerieSaida): no option on, the remainder of a lot at 5%
INSERT INTO ConfigRelatorio (Chave, Dado, DataAlt, OperadorAlt) VALUES ('NotaSaidaLoteSerieSoNumeros', '0', GETDATE(), 1)
INSERT INTO ConfigRelatorio (Chave, Dado, DataAlt, OperadorAlt) VALUES ('EmpresaDataEntradaLotes', '0', GETDATE(), 1)
INSERT INTO ConfigRelatorio (Chave, Dado, DataAlt, OperadorAlt) VALUES ('ProdutoSubtrairLoteNFNaoEmitida', '0', GETDATE(), 1)
INSERT INTO ConfigRelatorio (Chave, Dado, DataAlt, OperadorAlt) VALUES ('ProdutoLotesEstoqueTerceiros', '0', GETDATE(), 1)
INSERT INTO ConfigRelatorio (Chave, Dado, DataAlt, OperadorAlt) VALUES ('NotaSaidaInformacoesLote', '0', GETDATE(), 1)
INSERT INTO ConfigRelatorio (Chave, Dado, DataAlt, OperadorAlt) VALUES ('EmpresaControlePorSerieProduto', '0', GETDATE(), 1)
INSERT INTO ConfigRelatorio (Chave, Dado, DataAlt, OperadorAlt) VALUES ('ProdutoPercRestoLote', '5', GETDATE(), 1)
INSERT INTO ConfigRelatorio (Chave, Dado, DataAlt, OperadorAlt) VALUES ('CodTipoESCupomFiscal', '1', GETDATE(), 1)
INSERT INTO ConfigRelatorio (Chave, Dado, DataAlt, OperadorAlt) VALUES ('CodTipoESCupomFiscalAlt', '0', GETDATE(), 1)
INSERT INTO ConfigRelatorio (Chave, Dado, DataAlt, OperadorAlt) VALUES ('NumerosCopiasNFCE', '1', GETDATE(), 1)
INSERT INTO ConfigRelatorio (Chave, Dado, DataAlt, OperadorAlt) VALUES ('DevolucaoPedidoTipoVendaCondicional', '0', GETDATE(), 1)
-- returns (FrmFragmentar): no account kind set aside for building contracts, estorno or cash refunds (0 = none),
-- so a return writes off the open instalments with kind 58 and gives the rest as a store-credit voucher; freight,
-- insurance, other costs and surcharge go back with the items; the finance option is left to the operator
INSERT INTO ConfigRelatorio (Chave, Dado, DataAlt, OperadorAlt) VALUES ('DevolucaoPedidoTipoContasContratoObra', '0', GETDATE(), 1)
INSERT INTO ConfigRelatorio (Chave, Dado, DataAlt, OperadorAlt) VALUES ('DevolucaoPedidoTipoContasContratoObraDevolucao', '0', GETDATE(), 1)
INSERT INTO ConfigRelatorio (Chave, Dado, DataAlt, OperadorAlt) VALUES ('DevolucaoPedidoTipoDevolucaoEstorno', '0', GETDATE(), 1)
INSERT INTO ConfigRelatorio (Chave, Dado, DataAlt, OperadorAlt) VALUES ('DevolucaoPedidoTipoDevolucaoDinheiro', '0', GETDATE(), 1)
INSERT INTO ConfigRelatorio (Chave, Dado, DataAlt, OperadorAlt) VALUES ('DevolucaoPedidoNaoGerarValeCredito', '0', GETDATE(), 1)
INSERT INTO ConfigRelatorio (Chave, Dado, DataAlt, OperadorAlt) VALUES ('DevolucaoPedidoNaoGerarDevolucaoFrete', '0', GETDATE(), 1)
INSERT INTO ConfigRelatorio (Chave, Dado, DataAlt, OperadorAlt) VALUES ('DevolucaoPedidoNaoGerarDevolucaoSeguro', '0', GETDATE(), 1)
INSERT INTO ConfigRelatorio (Chave, Dado, DataAlt, OperadorAlt) VALUES ('DevolucaoPedidoNaoGerarDevolucaoOutros', '0', GETDATE(), 1)
INSERT INTO ConfigRelatorio (Chave, Dado, DataAlt, OperadorAlt) VALUES ('DevolucaoPedidoNaoGerarDevolucaoAcrescimo', '0', GETDATE(), 1)
INSERT INTO ConfigRelatorio (Chave, Dado, DataAlt, OperadorAlt) VALUES ('DevolucaoPedidochkGerarDevolucaoSobreValorTituloSemDesconto', '0', GETDATE(), 1)
INSERT INTO ConfigRelatorio (Chave, Dado, DataAlt, OperadorAlt) VALUES ('DevolucaoPedidoOpcaoFinanceiro', '0', GETDATE(), 1)
INSERT INTO ConfigRelatorio (Chave, Dado, DataAlt, OperadorAlt) VALUES ('DevolucaoPedidoPermiteGerarValeValorEmAberto', '0', GETDATE(), 1)
-- an order's receivable is written as soon as its instalments are, before its NF is issued; orders paid at once get none
INSERT INTO ConfigRelatorio (Chave, Dado, DataAlt, OperadorAlt) VALUES ('NotaSaidaGRAVAPEDCONTASRECEBER', '1', GETDATE(), 1)
INSERT INTO ConfigRelatorio (Chave, Dado, DataAlt, OperadorAlt) VALUES ('PedidoLojasGRAVATITULOPEDIDOLOJAS', '0', GETDATE(), 1)
-- the cash report's switches (FrmBoletimCaixa reads them as numbers), all off
INSERT INTO ConfigRelatorio (Chave, Dado, DataAlt, OperadorAlt) VALUES ('BoletimCaixaECFObrigatorio', '0', GETDATE(), 1)
INSERT INTO ConfigRelatorio (Chave, Dado, DataAlt, OperadorAlt) VALUES ('BoletimCaixaCaixaUnificadoTodasFiliais', '0', GETDATE(), 1)
INSERT INTO ConfigRelatorio (Chave, Dado, DataAlt, OperadorAlt) VALUES ('PedidoLojasOutraFilial', '0', GETDATE(), 1)
INSERT INTO ConfigRelatorio (Chave, Dado, DataAlt, OperadorAlt) VALUES ('BoletimCaixaECF0', '0', GETDATE(), 1)
INSERT INTO ConfigRelatorio (Chave, Dado, DataAlt, OperadorAlt) VALUES ('BoletimCaixaBloquearAlteracoesEmDiasAnteriores', '0', GETDATE(), 1)
INSERT INTO ConfigRelatorio (Chave, Dado, DataAlt, OperadorAlt) VALUES ('BoletimCaixaPermitirFilialZero', '0', GETDATE(), 1)
INSERT INTO ConfigRelatorio (Chave, Dado, DataAlt, OperadorAlt) VALUES ('BoletimCaixaBuscarPorFilialTitulo', '0', GETDATE(), 1)
INSERT INTO ConfigRelatorio (Chave, Dado, DataAlt, OperadorAlt) VALUES ('BoletimDataGerar', '0', GETDATE(), 1)
INSERT INTO ConfigRelatorio (Chave, Dado, DataAlt, OperadorAlt) VALUES ('BoletimCaixaNaoIncluirECFZero', '0', GETDATE(), 1)
INSERT INTO ConfigRelatorio (Chave, Dado, DataAlt, OperadorAlt) VALUES ('BoletimCaixaNaoConsiderarTitulosDeOutrasFiliais', '0', GETDATE(), 1)
INSERT INTO ConfigRelatorio (Chave, Dado, DataAlt, OperadorAlt) VALUES ('BoletimCaixachkConferirMovtoTitulo', '0', GETDATE(), 1)
INSERT INTO ConfigRelatorio (Chave, Dado, DataAlt, OperadorAlt) VALUES ('BoletimCaixaImprimirRazaoSocial', '0', GETDATE(), 1)
INSERT INTO ConfigRelatorio (Chave, Dado, DataAlt, OperadorAlt) VALUES ('BoletimCaixaBuscarCaixaConformeTerminalECF', '0', GETDATE(), 1)
INSERT INTO ConfigRelatorio (Chave, Dado, DataAlt, OperadorAlt) VALUES ('BoletimCaixaMostrarDataAlt', '0', GETDATE(), 1)
INSERT INTO ConfigRelatorio (Chave, Dado, DataAlt, OperadorAlt) VALUES ('BoletimCaixaSepararLancamentosParcela', '0', GETDATE(), 1)
INSERT INTO ConfigRelatorio (Chave, Dado, DataAlt, OperadorAlt) VALUES ('BoletimCaixaInserirCodigoConferencia', '0', GETDATE(), 1)
GO

-- payment conditions: store credit (the voucher condition above) and instalment plans for FrmParcelamento
INSERT INTO CondicoesPgto (Codigo, Nome, Inativo, PermitirPrecoPromocional, Parcelas, IndiceFormaPgto, IndiceNFe, ClienteNaoObrigatorio, ClienteParaFaturamento, TipoCartao, TipoCartaoDebCre)
VALUES (4, 'Vale Credito', 0, 1, 0, 1, 5, 0, 0, 0, 0)
INSERT INTO CondicoesPgto (Codigo, Nome, Inativo, PermitirPrecoPromocional, Parcelas, IndiceFormaPgto, IndiceNFe, ClienteNaoObrigatorio, ClienteParaFaturamento, TipoCartao, TipoCartaoDebCre)
VALUES (5, '3x Crediario 30/60/90', 0, 0, 3, 5, 5, 0, 0, 0, 0)
INSERT INTO CondicoesPgto (Codigo, Nome, Inativo, PermitirPrecoPromocional, Parcelas, IndiceFormaPgto, IndiceNFe, ClienteNaoObrigatorio, ClienteParaFaturamento, TipoCartao, TipoCartaoDebCre)
VALUES (11, '3x Cheque Pre 30/60/90', 0, 0, 3, 2, 2, 0, 0, 0, 0)
INSERT INTO CondicoesPgto (Codigo, Nome, Inativo, PermitirPrecoPromocional, Parcelas, IndiceFormaPgto, IndiceNFe, ClienteNaoObrigatorio, ClienteParaFaturamento, TipoCartao, TipoCartaoDebCre)
VALUES (12, '3x Boleto 30/60/90', 0, 0, 3, 2, 15, 0, 0, 0, 0)
-- card (the operator is picked in FrmCartaoOperadora from Cartao below) and PIX
INSERT INTO CondicoesPgto (Codigo, Nome, Inativo, PermitirPrecoPromocional, Parcelas, IndiceFormaPgto, IndiceNFe, ClienteNaoObrigatorio, ClienteParaFaturamento, TipoCartao, TipoCartaoDebCre)
VALUES (8, 'Cartao de Credito', 0, 1, 1, 8, 3, 1, 0, 1, 1)
INSERT INTO CondicoesPgto (Codigo, Nome, Inativo, PermitirPrecoPromocional, Parcelas, IndiceFormaPgto, IndiceNFe, ClienteNaoObrigatorio, ClienteParaFaturamento, TipoCartao, TipoCartaoDebCre)
VALUES (10, 'PIX', 0, 1, 1, 10, 17, 1, 0, 0, 0)
GO
UPDATE CondicoesPgto SET Entrada = 0, Indice = 1, Dias1 = 0, Dias2 = 0, Dias3 = 0, Dias4 = 0, Dias5 = 0, Dias6 = 0, Dias7 = 0, Dias8 = 0, Dias9 = 0, Dias10 = 0,
    PercDias1 = 0, PercDias2 = 0, PercDias3 = 0, PercDias4 = 0, PercDias5 = 0, PercDias6 = 0, PercDias7 = 0, PercDias8 = 0, PercDias9 = 0, PercDias10 = 0,
    PercEntrada = 0, ColocarImpostos = 0, ValorMinParcelamento = 0, TipoValorMinimo = 0, TabelaFinancBancoGE = 0, ValorTacBancoGE = 0,
    ValorAdicionalParcela = 0, TipoContas = 2, TipoContasEntrada = 2, TipoFixoLiberado = 0, NaoPermitirDesconto = 0, ParcelamentoAutomatico = 0
GO
UPDATE CondicoesPgto SET TipoContas = 1 WHERE Codigo IN (3, 5)
-- the financing interest instalments (none here) are told apart by their type (FrmParcEditar)
UPDATE CondicoesPgto SET TipoContasJuroFin = 3
UPDATE CondicoesPgto SET Dias1 = 30, PercDias1 = 100 WHERE Codigo = 3
UPDATE CondicoesPgto SET Dias1 = 30, Dias2 = 60, Dias3 = 90, PercDias1 = 33.3333, PercDias2 = 33.3333, PercDias3 = 33.3334 WHERE Codigo IN (5, 11, 12)
-- the cheque plan asks for the cheques of its instalments, the bank-slip plan prints a slip for each
UPDATE CondicoesPgto SET TipoContas = 11 WHERE Codigo = 11
UPDATE CondicoesPgto SET TipoContas = 12 WHERE Codigo = 12
GO
INSERT INTO TipoES (Codigo, Sigla, Acao, Terceiros) VALUES (1, 'VENDA', -1, 0)
INSERT INTO TipoES (Codigo, Sigla, Acao, Terceiros) VALUES (2, 'DEVOLUCAO', 1, 0)
GO
INSERT INTO GrupoProduto (Codigo, Nome, Nivel) VALUES (1, 'MERCEARIA', 1)
GO

-- the lookups of the customer screens
INSERT INTO Convenio (Codigo, Nome, PercDesconto, Inativo) VALUES (1, 'Convenio Exemplo', 5, 0)
INSERT INTO Situacao (Codigo, Nome) VALUES (1, 'Normal')
INSERT INTO Situacao (Codigo, Nome) VALUES (2, 'Em cobranca')
INSERT INTO Portador (Codigo, Nome, TipoContasPgto, TipoContasTarifa, ValorPorTitulo) VALUES (1, 'Carteira', 2, 0, 0)
INSERT INTO Portador (Codigo, Nome, Inativo, TipoContasPgto, TipoContasTarifa, ValorPorTitulo, Banco) VALUES (2, 'Banco Exemplo', 0, 2, 0, 0, 1)
INSERT INTO Banco (Codigo, Nome) VALUES ('1', 'Banco Exemplo')
INSERT INTO Rota (Codigo, Nome) VALUES (1, 'Centro')
INSERT INTO GrupoForcli (Codigo, Nome) VALUES (1, 'Varejo')
INSERT INTO Textos (Codigo, Nome, Texto) VALUES (1, 'Texto padrao da nota', 'Obrigado pela preferencia.')
INSERT INTO UFRegiao (Estado, Regiao) VALUES ('RS', 4)
INSERT INTO UFRegiao (Estado, Regiao) VALUES ('SC', 4)
INSERT INTO UFRegiao (Estado, Regiao) VALUES ('SP', 3)
INSERT INTO Transportadora (Codigo, Nome, Placa, Inativo) VALUES (1, 'Transportes Exemplo', 'ABC1D23', 0)
-- card operators (FrmCartaoOperadora), with no receivable kind or customer of their own (0)
INSERT INTO Cartao (Codigo, Nome, Inativo, TipoCartaoDebCre, TipoContas, Forcli) VALUES (1, 'Operadora Credito Exemplo', 0, 1, 0, 0)
INSERT INTO Cartao (Codigo, Nome, Inativo, TipoCartaoDebCre, TipoContas, Forcli) VALUES (2, 'Operadora Debito Exemplo', 0, 2, 0, 0)
INSERT INTO TipoForcli (Codigo, Nome, Habilitado) VALUES (1, 'Cliente', 1)
INSERT INTO TipoForcli (Codigo, Nome, Habilitado) VALUES (2, 'Fornecedor', 1)
INSERT INTO TipoForcli (Codigo, Nome, Habilitado) VALUES (3, 'Despesa', 1)
INSERT INTO TipoForcli (Codigo, Nome, Habilitado) VALUES (4, 'Seguradora', 1)
INSERT INTO TipoForcli (Codigo, Nome, Habilitado) VALUES (5, 'Outros', 1)
INSERT INTO TipoForcli (Codigo, Nome, Habilitado) VALUES (6, 'Assistência', 1)
INSERT INTO Cidade (Codigo, Nome, UF) VALUES (4314902, 'Porto Alegre', 'RS')
INSERT INTO Cidade (Codigo, Nome, UF) VALUES (4304606, 'Canoas', 'RS')
INSERT INTO Cidade (Codigo, Nome, UF) VALUES (3550308, 'São Paulo', 'SP')
INSERT INTO CEP (Codigo, Endereco, Bairro, Cidade, UF) VALUES ('90010-000', 'Rua das Flores', 'Centro', 4314902, 'RS')
INSERT INTO CEP (Codigo, Endereco, Bairro, Cidade, UF) VALUES ('90020-000', 'Avenida Central', 'Centro', 4314902, 'RS')
INSERT INTO LivPaises (Codigo, Nome) VALUES (1058, 'Brasil')
INSERT INTO ContatoTipoCad (Codigo, Nome, Inativo) VALUES (1, 'WhatsApp', 0)
INSERT INTO ContatoTipoCad (Codigo, Nome, Inativo) VALUES (2, 'Celular', 0)
INSERT INTO ContatoTipoCad (Codigo, Nome, Inativo) VALUES (3, 'Comercial', 0)
INSERT INTO OperacoesFiscais (Codigo, Nome, Inativo, TipoOperacao, CodTipoES) VALUES (5102, 'Venda de mercadoria', 0, 1, 1)
INSERT INTO OperacoesFiscais (Codigo, Nome, Inativo, TipoOperacao, CodTipoES) VALUES (6102, 'Venda de mercadoria fora do estado', 0, 1, 1)
-- the return of a sale (TipoOperacao 4): the operation FrmFragmentar proposes for a return, stock back in (TipoES 2)
INSERT INTO OperacoesFiscais (Codigo, Nome, Inativo, TipoOperacao, CodTipoES) VALUES (1202, 'Devolucao de venda', 0, 4, 2)
GO

-- contacts of customer 2
INSERT INTO Contato (Controle, OrigemTabela, OrigemCodigo, Contato, Classificacao, DDI, DDD, Fone, Email, DataAlt, OperadorAlt)
VALUES (90001, 'Forcli', 2, 'Maria', '', '55', '51', '999990000', 'maria@example.com', GETDATE(), 1)
INSERT INTO ContatoTipo (Controle, ContatoControle, Tipo) VALUES (90002, 90001, 1)
INSERT INTO Telefone (Controle, Tipo, DDD, Fone, Contato, Codigo, TabelaOrigem, DataAlt, OperadorAlt) VALUES (90003, 'Celular', '51', '999990000', 'Maria', 2, 'Forcli', GETDATE(), 1)
INSERT INTO Email (Controle, Forcli, Tipo, Email, DataAlt, OperadorAlt) VALUES (90004, 2, '', 'maria@example.com', GETDATE(), 1)
GO
-- store credit vouchers of customer 2, not yet used (FilialRetorno 0)
INSERT INTO ValeTroco (NumVale, Filial, Forcli, Terminal, Caixa, CtrlMov, ControleNotaEmissao, Data, Valor, ValorUtilizado, Troco, DevolvidoEmDinheiro, GeradoPor, OperadorEmissao, FilialRetorno, Obs, DataAlt, OperadorAlt) VALUES (1, 1, 2, 1, 0, 0, 0, '2026-10-05', 10, 0, 0, 0, '0', 1, 0, '', GETDATE(), 1)
INSERT INTO ValeTroco (NumVale, Filial, Forcli, Terminal, Caixa, CtrlMov, ControleNotaEmissao, Data, Valor, ValorUtilizado, Troco, DevolvidoEmDinheiro, GeradoPor, OperadorEmissao, FilialRetorno, Obs, DataAlt, OperadorAlt) VALUES (2, 1, 2, 1, 0, 0, 0, '2026-11-20', 5, 0, 0, 0, '1', 1, 0, '', GETDATE(), 1)
GO

-- cash report items (FrmBoletimCaixa): Tipo names the report the item belongs to (NORMAL, the screen's default).
-- An item without ComandoSQL is entered by hand (FrmBoletimCaixaNovo); an item with it is summed by "Atualizar":
-- its FROM picks the filters the screen appends (date, branch, terminal), so the SQL ends in a WHERE they extend
INSERT INTO BoletimCaixaCad (Codigo, Descricao, ES, Debito, Credito, Inativo, Tipo, ComandoSQL) VALUES (1, 'Suprimento de caixa', 0, 0, 0, 0, 'NORMAL', '')
INSERT INTO BoletimCaixaCad (Codigo, Descricao, ES, Debito, Credito, Inativo, Tipo, ComandoSQL) VALUES (2, 'Sangria de caixa', 1, 0, 0, 0, 'NORMAL', '')
INSERT INTO BoletimCaixaCad (Codigo, Descricao, ES, Debito, Credito, Inativo, Tipo, ComandoSQL) VALUES (3, 'Despesas diversas', 1, 0, 0, 0, 'NORMAL', '')
INSERT INTO BoletimCaixaCad (Codigo, Descricao, ES, Debito, Credito, Inativo, Tipo, ComandoSQL) VALUES (4, 'Vendas', 0, 0, 0, 0, 'NORMAL', 'SELECT SUM(ValorNota) FROM MOVIMENTO WHERE TipoES = 1 AND Nivel = 7 AND PedidoFinalizado = 1')
INSERT INTO BoletimCaixaCad (Codigo, Descricao, ES, Debito, Credito, Inativo, Tipo, ComandoSQL) VALUES (5, 'Recebimentos de clientes', 0, 0, 0, 0, 'NORMAL', 'SELECT SUM(TituloParcelas.Valor) FROM CRP0001.DBO.TITULO AS Titulo INNER JOIN CRP0001.DBO.TITULOPARCELAS AS TituloParcelas ON TituloParcelas.ControleTitulo = Titulo.Controle WHERE Titulo.RecPag = 0 AND TituloParcelas.Tipo = 2')
GO
-- the sales of two closed days at terminal 1 (the 1st of October also has the receipt of title 1002, below) and
-- the branch's bulletins (terminal 0: the screen's terminal field is off by setting) of 29 and 30 September:
-- 30 September closes at 74,50, the 1st of October's previous balance
INSERT INTO Movimento (Controle, Filial, Pedido, Nota, Nivel, TipoES, TipoOperacaoCod, Natureza, Origem, ECF, ECFStatus, Forcli, Operador, Terminal, StatusPedido, Data, DataPedido, PedidoFinalizado, ValorProdutos, ValorNota, Especie, FormaPgto, ListaDePreco, Representante, DataAlt, OperadorAlt) VALUES (90201, 1, 1, 0, 7, 1, 1, '5102', 0, 0, 0, 1, 1, 1, 1, '2026-09-30', '2026-09-30', 1, 124.5, 124.5, '', 1, 1, 1, '2026-09-30 10:15:00', 1)
INSERT INTO Movimento (Controle, Filial, Pedido, Nota, Nivel, TipoES, TipoOperacaoCod, Natureza, Origem, ECF, ECFStatus, Forcli, Operador, Terminal, StatusPedido, Data, DataPedido, PedidoFinalizado, ValorProdutos, ValorNota, Especie, FormaPgto, ListaDePreco, Representante, DataAlt, OperadorAlt) VALUES (90202, 1, 2, 0, 7, 1, 1, '5102', 0, 0, 0, 1, 1, 1, 1, '2026-10-01', '2026-10-01', 1, 74, 74, '', 1, 1, 1, '2026-10-01 09:40:00', 1)
INSERT INTO Movimento (Controle, Filial, Pedido, Nota, Nivel, TipoES, TipoOperacaoCod, Natureza, Origem, ECF, ECFStatus, Forcli, Operador, Terminal, StatusPedido, Data, DataPedido, PedidoFinalizado, ValorProdutos, ValorNota, Especie, FormaPgto, ListaDePreco, Representante, DataAlt, OperadorAlt) VALUES (90203, 1, 3, 0, 7, 1, 1, '5102', 0, 0, 0, 1, 1, 1, 1, '2026-10-01', '2026-10-01', 1, 42.45, 42.45, '', 1, 1, 1, '2026-10-01 16:05:00', 1)
INSERT INTO MovimentoItem (Controle, ItemControle, Item, Produto, Descricao, UN, Quantidade, ValorUnitario, PrecoVenda, TotalItem, ECFStatusItem) VALUES (90211, 90201, 1, 1, 'ARROZ BRANCO TIPO 1 5KG', 'UN', 5, 24.9, 24.9, 124.5, 0)
INSERT INTO MovimentoItem (Controle, ItemControle, Item, Produto, Descricao, UN, Quantidade, ValorUnitario, PrecoVenda, TotalItem, ECFStatusItem) VALUES (90212, 90202, 1, 4, 'CAFE TORRADO E MOIDO 500G', 'UN', 4, 18.5, 18.5, 74, 0)
INSERT INTO MovimentoItem (Controle, ItemControle, Item, Produto, Descricao, UN, Quantidade, ValorUnitario, PrecoVenda, TotalItem, ECFStatusItem) VALUES (90213, 90203, 1, 2, 'FEIJAO PRETO 1KG', 'UN', 5, 8.49, 8.49, 42.45, 0)
INSERT INTO BoletimCaixa (Controle, Data, Filial, ECF, Terminal, Codigo, Descricao, Valor, ES, Tipo, Informado, NIntegracao, DataAlt, OperadorAlt) VALUES (90301, '2026-09-29', 1, 0, 0, 1, 'Suprimento de caixa', 100, 0, 'NORMAL', 1, 0, '2026-09-29 08:00:00', 1)
INSERT INTO BoletimCaixa (Controle, Data, Filial, ECF, Terminal, Codigo, Descricao, Valor, ES, Tipo, Informado, NIntegracao, DataAlt, OperadorAlt) VALUES (90302, '2026-09-29', 1, 0, 0, 2, 'Sangria de caixa', 100, 1, 'NORMAL', 1, 0, '2026-09-29 18:00:00', 1)
INSERT INTO BoletimCaixa (Controle, Data, Filial, ECF, Terminal, Codigo, Descricao, Valor, ES, Tipo, Informado, NIntegracao, DataAlt, OperadorAlt) VALUES (90303, '2026-09-30', 1, 0, 0, 1, 'Suprimento de caixa', 100, 0, 'NORMAL', 1, 0, '2026-09-30 08:00:00', 1)
INSERT INTO BoletimCaixa (Controle, Data, Filial, ECF, Terminal, Codigo, Descricao, Valor, ES, Tipo, Informado, NIntegracao, DataAlt, OperadorAlt) VALUES (90304, '2026-09-30', 1, 0, 0, 4, 'Vendas', 124.5, 0, 'NORMAL', 0, 0, '2026-09-30 18:00:00', 1)
INSERT INTO BoletimCaixa (Controle, Data, Filial, ECF, Terminal, Codigo, Descricao, Valor, ES, Tipo, Informado, NIntegracao, DataAlt, OperadorAlt) VALUES (90305, '2026-09-30', 1, 0, 0, 2, 'Sangria de caixa', 150, 1, 'NORMAL', 1, 0, '2026-09-30 18:00:00', 1)
GO

-- receivables (CRP0001): kinds of entry (group 1 / TipoAcao 1 = amount due, group 2 / TipoAcao -1 = payment; GERAL's
-- TipoContasGeral repeats them for the order's instalments) and two titles of customer 2,
-- one with an overdue and a future instalment, one paid; customer 3 owes an instalment of kind BOLETO
-- (printed on a bank slip) whose slip (MovtoBanco, bank 2) is issued and still open
INSERT INTO CRP0001..TipoContas (Codigo, Nome, Grupo, ImprimeBoleto, SolicitarDigitacaoCheque, TipoAcao, somaduplicata) VALUES (1, 'DUPLICATA', 1, 0, 0, 1, 1)
INSERT INTO CRP0001..TipoContas (Codigo, Nome, Grupo, ImprimeBoleto, SolicitarDigitacaoCheque, TipoAcao, somaduplicata) VALUES (2, 'RECEBIMENTO', 2, 0, 0, -1, 0)
INSERT INTO CRP0001..TipoContas (Codigo, Nome, Grupo, ImprimeBoleto, SolicitarDigitacaoCheque, TipoAcao, somaduplicata) VALUES (3, 'JUROS RECEBIDOS', 3, 0, 0, 1, 0)
-- instalments paid by post-dated cheques (their cheques are asked for), by bank slip (a slip is printed for each), and
-- the write-off of an instalment by a return (FrmFragmentar's default kind 58), and its payment by store credit (59)
INSERT INTO CRP0001..TipoContas (Codigo, Nome, Grupo, ImprimeBoleto, SolicitarDigitacaoCheque, TipoAcao, somaduplicata) VALUES (11, 'CHEQUE PRE', 1, 0, 1, 1, 1)
INSERT INTO CRP0001..TipoContas (Codigo, Nome, Grupo, ImprimeBoleto, SolicitarDigitacaoCheque, TipoAcao, somaduplicata) VALUES (12, 'BOLETO', 1, 1, 0, 1, 1)
INSERT INTO CRP0001..TipoContas (Codigo, Nome, Grupo, ImprimeBoleto, SolicitarDigitacaoCheque, TipoAcao, somaduplicata) VALUES (58, 'DEVOLUCAO', 2, 0, 0, -1, 0)
INSERT INTO CRP0001..TipoContas (Codigo, Nome, Grupo, ImprimeBoleto, SolicitarDigitacaoCheque, TipoAcao, somaduplicata) VALUES (59, 'VALE CREDITO', 2, 0, 0, -1, 0)
GO
INSERT INTO TipoContasGeral (Codigo, Nome, Grupo, FormaPgtoVinculada, SomaDuplicata, TipoAcao) VALUES (1, 'DUPLICATA', 1, 0, 1, 1)
INSERT INTO TipoContasGeral (Codigo, Nome, Grupo, FormaPgtoVinculada, SomaDuplicata, TipoAcao) VALUES (2, 'RECEBIMENTO', 2, 0, 1, -1)
INSERT INTO TipoContasGeral (Codigo, Nome, Grupo, FormaPgtoVinculada, SomaDuplicata, TipoAcao) VALUES (3, 'JUROS RECEBIDOS', 3, 0, 0, 1)
INSERT INTO TipoContasGeral (Codigo, Nome, Grupo, FormaPgtoVinculada, SomaDuplicata, TipoAcao) VALUES (11, 'CHEQUE PRE', 1, 0, 1, 1)
INSERT INTO TipoContasGeral (Codigo, Nome, Grupo, FormaPgtoVinculada, SomaDuplicata, TipoAcao) VALUES (12, 'BOLETO', 1, 0, 1, 1)
GO
INSERT INTO CRP0001..Titulo (Controle, Titulo, Serie, Filial, Forcli, Nivel, Parcelas, RecPag, ValorTitulo, Vendedor, Bloqueado, DataAlt, OperadorAlt)
VALUES (90101, '1001', '1', 1, 2, 0, 2, 0, 200, 1, 0, '2026-10-10', 1)
INSERT INTO CRP0001..TituloParcelas (Controle, ControleTitulo, Parcela, Tipo, Valor, Data, DataVcto, FilialOrigem, Portador, Situacao, DataAlt, OperadorAlt)
VALUES (90102, 90101, 1, 1, 100, '2026-10-10', '2026-11-10', 1, 1, 1, '2026-10-10', 1)
INSERT INTO CRP0001..TituloParcelas (Controle, ControleTitulo, Parcela, Tipo, Valor, Data, DataVcto, FilialOrigem, Portador, Situacao, DataAlt, OperadorAlt)
VALUES (90103, 90101, 2, 1, 100, '2026-10-10', DATEADD(MONTH, 1, GETDATE()), 1, 1, 1, '2026-10-10', 1)
INSERT INTO CRP0001..Titulo (Controle, Titulo, Serie, Filial, Forcli, Nivel, Parcelas, RecPag, ValorTitulo, Vendedor, Bloqueado, DataAlt, OperadorAlt)
VALUES (90104, '1002', '1', 1, 2, 0, 1, 0, 50, 1, 0, '2026-09-01', 1)
INSERT INTO CRP0001..TituloParcelas (Controle, ControleTitulo, Parcela, Tipo, Valor, Data, DataVcto, FilialOrigem, Portador, Situacao, DataAlt, OperadorAlt)
VALUES (90105, 90104, 1, 1, 50, '2026-09-01', '2026-10-01', 1, 1, 1, '2026-09-01', 1)
INSERT INTO CRP0001..TituloParcelas (Controle, ControleTitulo, Parcela, Tipo, Valor, Data, DataVcto, FilialOrigem, Portador, Situacao, Terminal, ECF, DataAlt, OperadorAlt)
VALUES (90106, 90104, 1, 2, 50, '2026-10-01', '2026-10-01', 1, 1, 1, 1, 0, '2026-10-01', 1)
INSERT INTO CRP0001..Titulo (Controle, Titulo, Serie, Filial, Forcli, Nivel, Parcelas, RecPag, ValorTitulo, Vendedor, Bloqueado, DataAlt, OperadorAlt)
VALUES (90107, '1003', '1', 1, 3, 0, 1, 0, 120, 1, 0, '2026-11-20', 1)
INSERT INTO CRP0001..TituloParcelas (Controle, ControleTitulo, Parcela, Tipo, Valor, Data, DataVcto, FilialOrigem, Portador, Situacao, DataAlt, OperadorAlt)
VALUES (90108, 90107, 1, 12, 120, '2026-11-20', DATEADD(MONTH, 2, GETDATE()), 1, 2, 1, '2026-11-20', 1)
INSERT INTO MovtoBanco (Codigo, DataVcto, ForCli, Mensagem, DebitoEmConta, Situacao, Banco, Valor, ValorAbatimento, Acrescimo, DataAlt, OperadorAlt)
VALUES (1, DATEADD(MONTH, 2, GETDATE()), 3, 'Título 1003 parcela 1', 0, 0, 2, 120, 0, 0, '2026-11-20', 1)
INSERT INTO MovtoBancoTitulos (Codigo, ControleParcela, DataAlt, OperadorAlt) VALUES (1, 90108, '2026-11-20', 1)
-- title 1001 is the receivable of customer 2's order 1001 (the order the statement's "Ir Venda" opens on its rows)
INSERT INTO Movimento (Controle, Filial, Pedido, Nota, Nivel, TipoES, TipoOperacaoCod, Natureza, Origem, ECF, ECFStatus, Forcli, Operador, Terminal, StatusPedido, Data, DataPedido, PedidoFinalizado, ValorProdutos, ValorNota, Especie, FormaPgto, ListaDePreco, Representante, DataAlt, OperadorAlt) VALUES (90121, 1, 1001, 0, 7, 1, 1, '5102', 0, 0, 0, 2, 1, 1, 1, '2026-10-10', '2026-10-10', 1, 200, 200, '', 5, 1, 1, '2026-10-10 11:00:00', 1)
INSERT INTO MovimentoItem (Controle, ItemControle, Item, Produto, Descricao, UN, Quantidade, ValorUnitario, PrecoVenda, TotalItem, ECFStatusItem) VALUES (90122, 90121, 1, 1, 'ARROZ BRANCO TIPO 1 5KG', 'UN', 8, 25, 25, 200, 0)
UPDATE CRP0001..Titulo SET ControleNota = 90121 WHERE Controle = 90101
GO

-- CTB0001: a minimal chart of accounts (used only when a branch names an accounting company)
INSERT INTO CTB0001..PlanoContas (Reduzido, Nome, SA) VALUES (1, 'CAIXA', 0)
INSERT INTO CTB0001..PlanoContas (Reduzido, Nome, SA) VALUES (2, 'CLIENTES', 0)
GO

-- order 4, invoiced: customer 1's sale on the "3x Boleto 30/60/90" plan, its NF-e (model 55, number 1) authorised on
-- 1 December 2026 (ControleOriginal the order, as ImprimirCupomGerar writes it), the receivable its instalments made
-- (title 4) and the slips issued for them on bank 2, which Opções > Imprimir Boleto on the order screen prints; the
-- stand-in's NF-e server gives the note its XML and PDF as the data folder is made (ServidorNFe.Completar)
INSERT INTO Movimento (Controle, Filial, Pedido, Nota, Serie, Nivel, TipoES, TipoOperacaoCod, Natureza, Origem, ECF, ECFStatus, Forcli, Operador, Terminal, StatusPedido, Data, DataPedido, DataHoraEmissao, PedidoFinalizado, ValorProdutos, ValorNota, ValorDesconto, ValorAcrescimo, ValorOutros, ValorFrete, ValorVale, ValorDevolucao, Especie, FormaPgto, Parcelas, ListaDePreco, Representante, DataAlt, OperadorAlt) VALUES (90401, 1, 4, 1, '1', 7, 1, 1, '5102', 0, 1, 2, 1, 1, 1, 2, '2026-12-01', '2026-12-01', '2026-12-01 10:30:00', 1, 124.5, 124.5, 0, 0, 0, 0, 0, 0, 'NFe', 12, 3, 1, 1, '2026-12-01 10:30:00', 1)
INSERT INTO MovimentoItem (Controle, ItemControle, Item, Produto, Descricao, UN, Quantidade, ValorUnitario, PrecoVenda, TotalItem, ECFStatusItem, NCM) VALUES (90411, 90401, 1, 1, 'ARROZ BRANCO TIPO 1 5KG', 'UN', 5, 24.9, 24.9, 124.5, 0, '10063021')
INSERT INTO MovimentoCondicaoPgto (Controle, ItemControle, CondicaoPgto, Valor, Troco, NumParcelas, InformadoCP, DataAlt, OperadorAlt) VALUES (90412, 90401, 12, 124.5, 0, 3, 1, '2026-12-01 10:30:00', 1)
INSERT INTO NotaSaidaParcela (Controle, Data, DataVcto, Parcela, Prazo, TipoContas, Valor, CondicaoPgto, Informado, Portador, Troco, ControleOrigemMC, DataAlt, OperadorAlt) VALUES (90401, '2026-12-01', '2026-12-31', 1, 30, 12, 41.5, 12, 0, 0, 0, 90412, '2026-12-01 10:30:00', 1)
INSERT INTO NotaSaidaParcela (Controle, Data, DataVcto, Parcela, Prazo, TipoContas, Valor, CondicaoPgto, Informado, Portador, Troco, ControleOrigemMC, DataAlt, OperadorAlt) VALUES (90401, '2026-12-01', '2027-01-30', 2, 60, 12, 41.5, 12, 0, 0, 0, 90412, '2026-12-01 10:30:00', 1)
INSERT INTO NotaSaidaParcela (Controle, Data, DataVcto, Parcela, Prazo, TipoContas, Valor, CondicaoPgto, Informado, Portador, Troco, ControleOrigemMC, DataAlt, OperadorAlt) VALUES (90401, '2026-12-01', '2027-03-01', 3, 90, 12, 41.5, 12, 0, 0, 0, 90412, '2026-12-01 10:30:00', 1)
INSERT INTO MovimentoNFE (Controle, ControleOriginal, ModeloNFE, Status, StatusCancelar, TpEmis, FilialNFE, SerieNFE, NotaNFE, Terminal, Ambiente, Versao, DataNFE, Chave, Protocolo, DataProtocolo, recibo, datarecibo, Tentativa, Servico, finNFE, MensagemErro, DataAlt, OperadorAlt)
VALUES (90401, 90401, '55', 3, 0, 1, 1, '1', 1, 1, 2, '4.00', '2026-12-01', '43261211222333000181550010000000011000904016', '143260000000001', '2026-12-01 10:31:00', '143260000000001', '2026-12-01 10:31:00', 1, 0, 1, 'Autorizado o uso da NF-e', '2026-12-01 10:31:00', 1)
INSERT INTO CRP0001..Titulo (Controle, ControleNota, Titulo, Serie, Filial, Forcli, Nivel, Parcelas, RecPag, ValorTitulo, Vendedor, Bloqueado, DataAlt, OperadorAlt) VALUES (90421, 90401, '4', '', 1, 1, 0, 3, 0, 124.5, 1, 0, '2026-12-01', 1)
INSERT INTO CRP0001..TituloParcelas (Controle, ControleTitulo, Parcela, Tipo, Valor, Data, DataVcto, FilialOrigem, Portador, Situacao, Terminal, ECF, DataAlt, OperadorAlt) VALUES (90422, 90421, 1, 12, 41.5, '2026-12-01', '2026-12-31', 1, 2, 1, 1, 1, '2026-12-01', 1)
INSERT INTO CRP0001..TituloParcelas (Controle, ControleTitulo, Parcela, Tipo, Valor, Data, DataVcto, FilialOrigem, Portador, Situacao, Terminal, ECF, DataAlt, OperadorAlt) VALUES (90423, 90421, 2, 12, 41.5, '2026-12-01', '2027-01-30', 1, 2, 1, 1, 1, '2026-12-01', 1)
INSERT INTO CRP0001..TituloParcelas (Controle, ControleTitulo, Parcela, Tipo, Valor, Data, DataVcto, FilialOrigem, Portador, Situacao, Terminal, ECF, DataAlt, OperadorAlt) VALUES (90424, 90421, 3, 12, 41.5, '2026-12-01', '2027-03-01', 1, 2, 1, 1, 1, '2026-12-01', 1)
INSERT INTO MovtoBanco (Codigo, DataVcto, ForCli, Mensagem, DebitoEmConta, Situacao, Banco, Valor, ValorAbatimento, Acrescimo, DataAlt, OperadorAlt) VALUES (2, '2026-12-31', 1, 'Título 4 parcela 1', 0, 0, 2, 41.5, 0, 0, '2026-12-01', 1)
INSERT INTO MovtoBanco (Codigo, DataVcto, ForCli, Mensagem, DebitoEmConta, Situacao, Banco, Valor, ValorAbatimento, Acrescimo, DataAlt, OperadorAlt) VALUES (3, '2027-01-30', 1, 'Título 4 parcela 2', 0, 0, 2, 41.5, 0, 0, '2026-12-01', 1)
INSERT INTO MovtoBanco (Codigo, DataVcto, ForCli, Mensagem, DebitoEmConta, Situacao, Banco, Valor, ValorAbatimento, Acrescimo, DataAlt, OperadorAlt) VALUES (4, '2027-03-01', 1, 'Título 4 parcela 3', 0, 0, 2, 41.5, 0, 0, '2026-12-01', 1)
INSERT INTO MovtoBancoTitulos (Codigo, ControleParcela, DataAlt, OperadorAlt) VALUES (2, 90422, '2026-12-01', 1)
INSERT INTO MovtoBancoTitulos (Codigo, ControleParcela, DataAlt, OperadorAlt) VALUES (3, 90423, '2026-12-01', 1)
INSERT INTO MovtoBancoTitulos (Codigo, ControleParcela, DataAlt, OperadorAlt) VALUES (4, 90424, '2026-12-01', 1)
GO

-- search lists of the F4 lookups (FrmPesquisa, FrmVendaRapida.MontaListaSQL): Numero = 1 marks a numeric column,
-- Tamanho is in twips (15 a pixel), the first column titled 'Código' gives the code returned.
INSERT INTO ListaPesquisa (Codigo, NomeLista, FromSQL, [From], NDigitosPesquisa, [WHERE], WHEREParam, [GROUP], [Order], [Base], PesquisarPor, Tabela)
VALUES (101, 'PRODUTOSPRECO', '', 'Produto', 3, 'ISNULL(Produto.Inativo, 0) = 0', '', '', 'Produto.Nome', 'GERAL', 'Produto.Nome', 'Produto')
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1001, 101, 1, 1, 0, 'Código', 'Produto.Codigo', 900)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1002, 101, 0, 2, 0, 'Descrição', 'Produto.Nome', 4500)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1003, 101, 0, 3, 0, 'UN', 'Produto.[Unidade]', 600)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1004, 101, 1, 4, 2, 'Preço', 'Produto.[EXPrecoVenda]', 1200)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1005, 101, 1, 5, 2, 'Promoção', 'Produto.[EXPromocao]', 1200)
GO
INSERT INTO ListaPesquisa (Codigo, NomeLista, FromSQL, [From], NDigitosPesquisa, [WHERE], WHEREParam, [GROUP], [Order], [Base], PesquisarPor, Tabela)
VALUES (102, 'MOVIMENTO', '', 'Movimento LEFT JOIN Forcli ON Movimento.Forcli = Forcli.Codigo', 3, '', '', '', 'Movimento.Pedido DESC', 'GERAL', 'Forcli.Nome', 'Movimento')
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1006, 102, 1, 1, 0, 'Código', 'Movimento.Controle', 1200)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1007, 102, 1, 2, 0, 'Pedido', 'Movimento.Pedido', 900)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1008, 102, 1, 3, 0, 'Nota', 'Movimento.Nota', 900)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1009, 102, 0, 4, 0, 'Data', 'Movimento.Data', 1500)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1010, 102, 0, 5, 0, 'Cliente', 'Forcli.Nome', 4000)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1011, 102, 1, 6, 2, 'Valor', 'Movimento.ValorNota', 1200)
GO
INSERT INTO ListaPesquisa (Codigo, NomeLista, FromSQL, [From], NDigitosPesquisa, [WHERE], WHEREParam, [GROUP], [Order], [Base], PesquisarPor, Tabela)
VALUES (103, 'PedidoVendaCupom', '', 'Movimento LEFT JOIN Forcli ON Movimento.Forcli = Forcli.Codigo', 3, 'Movimento.Nivel = 7', '', '', 'Movimento.Pedido DESC', 'GERAL', 'Forcli.Nome', 'Movimento')
-- the order screen's F4 takes the chosen Movimento.Controle (FrmVendaRapida, txtPedido)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1012, 103, 1, 1, 0, 'Código', 'Movimento.Controle', 0)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1090, 103, 1, 1, 0, 'Pedido', 'Movimento.Pedido', 900)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1013, 103, 1, 2, 0, 'Nota', 'Movimento.Nota', 900)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1014, 103, 0, 3, 0, 'Data', 'Movimento.Data', 1500)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1015, 103, 0, 4, 0, 'Cliente', 'Forcli.Nome', 4000)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1016, 103, 1, 5, 2, 'Valor', 'Movimento.ValorNota', 1200)
GO
INSERT INTO ListaPesquisa (Codigo, NomeLista, FromSQL, [From], NDigitosPesquisa, [WHERE], WHEREParam, [GROUP], [Order], [Base], PesquisarPor, Tabela)
VALUES (104, 'CONDICAOPGTO', '', 'CondicoesPgto', 3, 'ISNULL(CondicoesPgto.Inativo, 0) = 0', '', '', 'CondicoesPgto.Nome', 'GERAL', 'CondicoesPgto.Nome', 'CondicoesPgto')
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1017, 104, 1, 1, 0, 'Código', 'CondicoesPgto.Codigo', 900)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1018, 104, 0, 2, 0, 'Nome', 'CondicoesPgto.Nome', 4000)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1019, 104, 1, 3, 0, 'Parcelas', 'CondicoesPgto.Parcelas', 900)
GO
INSERT INTO ListaPesquisa (Codigo, NomeLista, FromSQL, [From], NDigitosPesquisa, [WHERE], WHEREParam, [GROUP], [Order], [Base], PesquisarPor, Tabela)
VALUES (105, 'CIDADE', '', 'Cidade', 3, '', '', '', 'Cidade.Nome', 'GERAL', 'Cidade.Nome', 'Cidade')
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1020, 105, 1, 1, 0, 'Código', 'Cidade.Codigo', 1200)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1021, 105, 0, 2, 0, 'Nome', 'Cidade.Nome', 4000)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1022, 105, 0, 3, 0, 'UF', 'Cidade.UF', 500)
GO
INSERT INTO ListaPesquisa (Codigo, NomeLista, FromSQL, [From], NDigitosPesquisa, [WHERE], WHEREParam, [GROUP], [Order], [Base], PesquisarPor, Tabela)
VALUES (106, 'CEP', '', 'CEP LEFT JOIN Cidade ON CEP.Cidade = Cidade.Codigo', 3, '', '', '', 'CEP.Endereco', 'GERAL', 'CEP.Endereco', 'CEP')
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1023, 106, 0, 1, 0, 'Código', 'CEP.Codigo', 1200)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1024, 106, 0, 2, 0, 'Endereço', 'CEP.Endereco', 4000)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1025, 106, 0, 3, 0, 'Bairro', 'CEP.Bairro', 2000)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1026, 106, 0, 4, 0, 'Cidade', 'Cidade.Nome', 2000)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1027, 106, 0, 5, 0, 'UF', 'CEP.UF', 500)
GO
INSERT INTO ListaPesquisa (Codigo, NomeLista, FromSQL, [From], NDigitosPesquisa, [WHERE], WHEREParam, [GROUP], [Order], [Base], PesquisarPor, Tabela)
VALUES (107, 'LISTAPRECO', '', 'ListaPreco', 3, '', '', '', 'ListaPreco.Nome', 'GERAL', 'ListaPreco.Nome', 'ListaPreco')
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1028, 107, 1, 1, 0, 'Código', 'ListaPreco.Codigo', 900)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1029, 107, 0, 2, 0, 'Nome', 'ListaPreco.Nome', 4000)
GO
INSERT INTO ListaPesquisa (Codigo, NomeLista, FromSQL, [From], NDigitosPesquisa, [WHERE], WHEREParam, [GROUP], [Order], [Base], PesquisarPor, Tabela)
VALUES (108, 'GRUPOPRODUTO', '', 'GrupoProduto', 3, '', '', '', 'GrupoProduto.Nome', 'GERAL', 'GrupoProduto.Nome', 'GrupoProduto')
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1030, 108, 1, 1, 0, 'Código', 'GrupoProduto.Codigo', 900)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1031, 108, 0, 2, 0, 'Nome', 'GrupoProduto.Nome', 4000)
GO
INSERT INTO ListaPesquisa (Codigo, NomeLista, FromSQL, [From], NDigitosPesquisa, [WHERE], WHEREParam, [GROUP], [Order], [Base], PesquisarPor, Tabela)
VALUES (109, 'VENDEDOR', '', 'Vendedor', 3, 'ISNULL(Vendedor.Inativo, 0) = 0', '', '', 'Vendedor.Nome', 'GERAL', 'Vendedor.Nome', 'Vendedor')
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1032, 109, 1, 1, 0, 'Código', 'Vendedor.Codigo', 900)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1033, 109, 0, 2, 0, 'Nome', 'Vendedor.Nome', 4000)
GO
INSERT INTO ListaPesquisa (Codigo, NomeLista, FromSQL, [From], NDigitosPesquisa, [WHERE], WHEREParam, [GROUP], [Order], [Base], PesquisarPor, Tabela)
VALUES (110, 'TRANSPORTADORA', '', 'Transportadora', 3, 'ISNULL(Transportadora.Inativo, 0) = 0', '', '', 'Transportadora.Nome', 'GERAL', 'Transportadora.Nome', 'Transportadora')
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1034, 110, 1, 1, 0, 'Código', 'Transportadora.Codigo', 900)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1035, 110, 0, 2, 0, 'Nome', 'Transportadora.Nome', 4000)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1036, 110, 0, 3, 0, 'Placa', 'Transportadora.Placa', 1200)
GO
INSERT INTO ListaPesquisa (Codigo, NomeLista, FromSQL, [From], NDigitosPesquisa, [WHERE], WHEREParam, [GROUP], [Order], [Base], PesquisarPor, Tabela)
VALUES (111, 'PORTADOR', '', 'Portador', 3, '', '', '', 'Portador.Nome', 'GERAL', 'Portador.Nome', 'Portador')
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1037, 111, 1, 1, 0, 'Código', 'Portador.Codigo', 900)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1038, 111, 0, 2, 0, 'Nome', 'Portador.Nome', 4000)
GO
INSERT INTO ListaPesquisa (Codigo, NomeLista, FromSQL, [From], NDigitosPesquisa, [WHERE], WHEREParam, [GROUP], [Order], [Base], PesquisarPor, Tabela)
VALUES (112, 'SITUACAO', '', 'Situacao', 3, '', '', '', 'Situacao.Nome', 'GERAL', 'Situacao.Nome', 'Situacao')
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1039, 112, 1, 1, 0, 'Código', 'Situacao.Codigo', 900)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1040, 112, 0, 2, 0, 'Nome', 'Situacao.Nome', 4000)
GO
INSERT INTO ListaPesquisa (Codigo, NomeLista, FromSQL, [From], NDigitosPesquisa, [WHERE], WHEREParam, [GROUP], [Order], [Base], PesquisarPor, Tabela)
VALUES (113, 'TIPO', '', 'TipoContas', 3, '', '', '', 'TipoContas.Nome', 'CRP0001', 'TipoContas.Nome', 'TipoContas')
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1041, 113, 1, 1, 0, 'Código', 'TipoContas.Codigo', 900)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1042, 113, 0, 2, 0, 'Nome', 'TipoContas.Nome', 4000)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1043, 113, 1, 3, 0, 'Grupo', 'TipoContas.Grupo', 900)
GO
INSERT INTO ListaPesquisa (Codigo, NomeLista, FromSQL, [From], NDigitosPesquisa, [WHERE], WHEREParam, [GROUP], [Order], [Base], PesquisarPor, Tabela)
VALUES (114, 'FILIAL', '', 'Filial', 3, 'ISNULL(Filial.Inativo, 0) = 0', '', '', 'Filial.Nome', 'CRP0001', 'Filial.Nome', 'Filial')
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1044, 114, 1, 1, 0, 'Código', 'Filial.Codigo', 900)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1045, 114, 0, 2, 0, 'Nome', 'Filial.Nome', 4000)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1046, 114, 0, 3, 0, 'UF', 'Filial.UF', 500)
GO
INSERT INTO ListaPesquisa (Codigo, NomeLista, FromSQL, [From], NDigitosPesquisa, [WHERE], WHEREParam, [GROUP], [Order], [Base], PesquisarPor, Tabela)
VALUES (115, 'NATUREZA', '', 'OperacoesFiscais', 3, 'ISNULL(OperacoesFiscais.Inativo, 0) = 0', '', '', 'OperacoesFiscais.Codigo', 'GERAL', 'OperacoesFiscais.Nome', 'OperacoesFiscais')
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1047, 115, 0, 1, 0, 'Código', 'OperacoesFiscais.Codigo', 900)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1048, 115, 0, 2, 0, 'Nome', 'OperacoesFiscais.Nome', 4500)
GO
INSERT INTO ListaPesquisa (Codigo, NomeLista, FromSQL, [From], NDigitosPesquisa, [WHERE], WHEREParam, [GROUP], [Order], [Base], PesquisarPor, Tabela)
VALUES (116, 'LivPaises', '', 'LivPaises', 3, '', '', '', 'LivPaises.Nome', 'GERAL', 'LivPaises.Nome', 'LivPaises')
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1049, 116, 1, 1, 0, 'Código', 'LivPaises.Codigo', 900)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1050, 116, 0, 2, 0, 'Nome', 'LivPaises.Nome', 4000)
GO
INSERT INTO ListaPesquisa (Codigo, NomeLista, FromSQL, [From], NDigitosPesquisa, [WHERE], WHEREParam, [GROUP], [Order], [Base], PesquisarPor, Tabela)
VALUES (117, 'GRUPOFORCLI', '', 'GrupoForcli', 3, '', '', '', 'GrupoForcli.Nome', 'GERAL', 'GrupoForcli.Nome', 'GrupoForcli')
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1051, 117, 1, 1, 0, 'Código', 'GrupoForcli.Codigo', 900)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1052, 117, 0, 2, 0, 'Nome', 'GrupoForcli.Nome', 4000)
GO
INSERT INTO ListaPesquisa (Codigo, NomeLista, FromSQL, [From], NDigitosPesquisa, [WHERE], WHEREParam, [GROUP], [Order], [Base], PesquisarPor, Tabela)
VALUES (118, 'ROTA', '', 'Rota', 3, '', '', '', 'Rota.Nome', 'GERAL', 'Rota.Nome', 'Rota')
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1053, 118, 1, 1, 0, 'Código', 'Rota.Codigo', 900)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1054, 118, 0, 2, 0, 'Nome', 'Rota.Nome', 4000)
GO
INSERT INTO ListaPesquisa (Codigo, NomeLista, FromSQL, [From], NDigitosPesquisa, [WHERE], WHEREParam, [GROUP], [Order], [Base], PesquisarPor, Tabela)
VALUES (119, 'TEXTO', '', 'Textos', 3, '', '', '', 'Textos.Nome', 'GERAL', 'Textos.Nome', 'Textos')
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1055, 119, 1, 1, 0, 'Código', 'Textos.Codigo', 900)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1056, 119, 0, 2, 0, 'Nome', 'Textos.Nome', 4000)
GO
INSERT INTO ListaPesquisa (Codigo, NomeLista, FromSQL, [From], NDigitosPesquisa, [WHERE], WHEREParam, [GROUP], [Order], [Base], PesquisarPor, Tabela)
VALUES (120, 'Convenio', '', 'Convenio', 3, 'ISNULL(Convenio.Inativo, 0) = 0', '', '', 'Convenio.Nome', 'GERAL', 'Convenio.Nome', 'Convenio')
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1057, 120, 1, 1, 0, 'Código', 'Convenio.Codigo', 900)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1058, 120, 0, 2, 0, 'Nome', 'Convenio.Nome', 4000)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1059, 120, 1, 3, 2, '% Desconto', 'Convenio.PercDesconto', 1200)
GO
INSERT INTO ListaPesquisa (Codigo, NomeLista, FromSQL, [From], NDigitosPesquisa, [WHERE], WHEREParam, [GROUP], [Order], [Base], PesquisarPor, Tabela)
VALUES (121, 'Operador', '', 'Operador', 3, 'ISNULL(Operador.Inativo, 0) = 0', '', '', 'Operador.Nome', 'GERAL', 'Operador.Nome', 'Operador')
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1060, 121, 1, 1, 0, 'Código', 'Operador.Codigo', 900)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1061, 121, 0, 2, 0, 'Nome', 'Operador.Nome', 4000)
GO
INSERT INTO ListaPesquisa (Codigo, NomeLista, FromSQL, [From], NDigitosPesquisa, [WHERE], WHEREParam, [GROUP], [Order], [Base], PesquisarPor, Tabela)
VALUES (122, 'PDVTerminal', '', 'PDVTerminal', 3, 'ISNULL(PDVTerminal.Inativo, 0) = 0', '', '', 'PDVTerminal.Nome', 'GERAL', 'PDVTerminal.Nome', 'PDVTerminal')
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1062, 122, 1, 1, 0, 'Código', 'PDVTerminal.Codigo', 900)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1063, 122, 0, 2, 0, 'Nome', 'PDVTerminal.Nome', 4000)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1064, 122, 1, 3, 0, 'Filial', 'PDVTerminal.Filial', 900)
GO
INSERT INTO ListaPesquisa (Codigo, NomeLista, FromSQL, [From], NDigitosPesquisa, [WHERE], WHEREParam, [GROUP], [Order], [Base], PesquisarPor, Tabela)
VALUES (123, 'Endereco', '', 'Endereco', 3, '', '', '', 'Endereco.Nome', 'GERAL', 'Endereco.Nome', 'Endereco')
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1065, 123, 1, 1, 0, 'Código', 'Endereco.Codigo', 900)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1066, 123, 0, 2, 0, 'Nome', 'Endereco.Nome', 3000)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1067, 123, 0, 3, 0, 'Endereço', 'Endereco.Endereco', 3000)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1068, 123, 0, 4, 0, 'Cidade', 'Endereco.Cidade', 2000)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1069, 123, 0, 5, 0, 'UF', 'Endereco.UF', 500)
GO
INSERT INTO ListaPesquisa (Codigo, NomeLista, FromSQL, [From], NDigitosPesquisa, [WHERE], WHEREParam, [GROUP], [Order], [Base], PesquisarPor, Tabela)
VALUES (124, 'ENDERECOALTERNATIVO', '', 'Endereco', 3, '', '', '', 'Endereco.Nome', 'GERAL', 'Endereco.Nome', 'Endereco')
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1070, 124, 1, 1, 0, 'Código', 'Endereco.Codigo', 900)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1071, 124, 0, 2, 0, 'Nome', 'Endereco.Nome', 3000)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1072, 124, 0, 3, 0, 'Endereço', 'Endereco.Endereco', 3000)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1073, 124, 0, 4, 0, 'Cidade', 'Endereco.Cidade', 2000)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1074, 124, 0, 5, 0, 'UF', 'Endereco.UF', 500)
GO
INSERT INTO ListaPesquisa (Codigo, NomeLista, FromSQL, [From], NDigitosPesquisa, [WHERE], WHEREParam, [GROUP], [Order], [Base], PesquisarPor, Tabela)
VALUES (125, 'BoletimCaixaCad', '', 'BoletimCaixaCad', 3, 'ISNULL(BoletimCaixaCad.Inativo, 0) = 0', '', '', 'BoletimCaixaCad.Descricao', 'GERAL', 'BoletimCaixaCad.Descricao', 'BoletimCaixaCad')
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1075, 125, 1, 1, 0, 'Código', 'BoletimCaixaCad.Codigo', 900)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1076, 125, 0, 2, 0, 'Descrição', 'BoletimCaixaCad.Descricao', 4000)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1077, 125, 1, 3, 0, 'E/S', 'BoletimCaixaCad.ES', 600)
GO
INSERT INTO ListaPesquisa (Codigo, NomeLista, FromSQL, [From], NDigitosPesquisa, [WHERE], WHEREParam, [GROUP], [Order], [Base], PesquisarPor, Tabela)
VALUES (126, 'PLANOCONTAS', '', 'PlanoContas', 3, 'PlanoContas.SA = 0', '', '', 'PlanoContas.Nome', 'CTB0001', 'PlanoContas.Nome', 'PlanoContas')
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1078, 126, 1, 1, 0, 'Código', 'PlanoContas.Reduzido', 900)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1079, 126, 0, 2, 0, 'Nome', 'PlanoContas.Nome', 4500)
GO
INSERT INTO ListaPesquisa (Codigo, NomeLista, FromSQL, [From], NDigitosPesquisa, [WHERE], WHEREParam, [GROUP], [Order], [Base], PesquisarPor, Tabela)
VALUES (127, 'HistoricoCTB', '', 'CTBHistorico', 3, '', '', '', 'CTBHistorico.Nome', 'GERAL', 'CTBHistorico.Nome', 'CTBHistorico')
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1080, 127, 1, 1, 0, 'Código', 'CTBHistorico.Codigo', 900)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1081, 127, 0, 2, 0, 'Nome', 'CTBHistorico.Nome', 4500)
GO

-- the order printout of "Visualizar" (FrmVendaRapida.PDFPedido_Generico), filled by TransformaTexto
INSERT INTO ImpressaoRTF (Codigo, Controle, Nome, TextoRTF, Origem, ComandoFrom, ComandoWHERE, CharTag, CamposRemoverLinha, ParametrosJson, DataAlt, OperadorAlt)
VALUES (1, '6f1c2a40-0000-4000-8000-000000000001', 'PEDIDO SMART',
'{\rtf1\ansi\deff0 {\b PEDIDO #Movimento.Pedido#}\par Data: #Movimento.DataPedido#\par Cliente: #Movimento.Forcli# - #Forcli.Nome#\par Vendedor: #Vendedor.Nome#\par Forma de pagamento: #CondicoesPgto.Nome#\par Valor dos produtos: #Movimento.ValorProdutos#\par Desconto: #Movimento.ValorDesconto#\par Total: #Movimento.ValorNota#\par}',
'Movimento', 'Movimento LEFT JOIN Forcli ON Forcli.Codigo = Movimento.Forcli LEFT JOIN Vendedor ON Vendedor.Codigo = Movimento.Representante LEFT JOIN CondicoesPgto ON CondicoesPgto.Codigo = Movimento.FormaPgto',
'Movimento.Controle = <CHAVE>', '#', '', '{}', GETDATE(), 1)
GO
