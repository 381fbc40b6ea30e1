-- Sample data of the README's try, loaded by the stand-in stubs/Servico (it stands in for the store's SQL
-- Server) into the databases it creates from db/*.sql. One company, one branch, one operator, one terminal,
-- products, customers, payment conditions and the search lists the order screen opens.
--   Operator 1, password 1234.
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
INSERT INTO CRP0001..Filial (Codigo, Nome, RazaoSocial, UF, Documento, IE, Cidade, Endereco, NumeroEndereco, Bairro, Fone, LogoBase64, Inativo,
    NFCeToken, NFCeQRCodeVersao, RemotoSerie, DataAlt, OperadorAlt)
VALUES (1, 'Loja Exemplo - Matriz', 'Loja Exemplo Comercio Ltda', 'RS', '11222333000181', '0960000000', 'Porto Alegre', 'Rua Exemplo', '100', 'Centro',
    '5130000000', '', 0, '', '', 'SERIE-0001', GETDATE(), 1)
GO
INSERT INTO CRPEmpresa (Codigo, EmpresaCTB) VALUES (1, 0)
GO
INSERT INTO CompumateModulosContrato (Documento, Serie, Modulo, Quantidade) VALUES ('00000000000000', 'SEM-CONTRATO', 0, 0)
GO

-- operator (FrmLogin.Login compares Codigo and Senha as typed)
INSERT INTO Operador (Codigo, Nome, Senha, Inativo, Super, Permitir, DescontoMaximo, ContaCorrente, Filial, NaoPermitirLiquidacaoSemJuros,
    TipoForcliPermitido, DescontoMaximoLiquidacao, NaoPermitirRenegociarValorAbaixo, NParcelasMaxReneg, Vendedor, DataAlt, OperadorAlt)
VALUES (1, 'Operador Exemplo', '1234', 0, 1, REPLICATE('1', 50), 10, '', 1, 0, '', 10, 0, 12, 1, GETDATE(), 1)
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
GO

-- operations, statuses, seller, price list, payment conditions
INSERT INTO TipoOperacao (Codigo, Nome, Inativo, FormaPgto, FormaPgtoBloquear, NaoFinaliza, StatusPedidoInicial, Origem, Especie, NaoCriarTitulo, TipoES, GerarValeValorVenda, NaoImprimeCupom)
VALUES (1, 'Venda', 0, '', 0, 0, 1, 0, '', 0, 1, 0, 0)
INSERT INTO TipoOperacao (Codigo, Nome, Inativo, FormaPgto, FormaPgtoBloquear, NaoFinaliza, StatusPedidoInicial, Origem, Especie, NaoCriarTitulo, TipoES, GerarValeValorVenda, NaoImprimeCupom)
VALUES (2, 'Orcamento', 0, '', 0, 1, 1, 0, '', 1, 1, 0, 1)
GO
INSERT INTO StatusPedido (Codigo, Nome, Tipo, Perfil, Ordem, Cor, NaoCriarTitulo, Inativo) VALUES (1, 'Em digitacao', 1, 0, 1, 0, 0, 0)
INSERT INTO StatusPedido (Codigo, Nome, Tipo, Perfil, Ordem, Cor, NaoCriarTitulo, Inativo) VALUES (2, 'Finalizado', 2, 0, 2, 0, 0, 0)
INSERT INTO StatusPedido (Codigo, Nome, Tipo, Perfil, Ordem, Cor, NaoCriarTitulo, Inativo) VALUES (3, 'Cancelado', 3, 0, 3, 0, 1, 0)
GO
INSERT INTO Vendedor (Codigo, Nome, Inativo, Filial, Comissao) VALUES (1, 'Vendedor Exemplo', 0, 1, 0)
GO
INSERT INTO ListaPreco (Codigo, Nome, TabelaPromocional, Controle) VALUES (1, 'Lista Padrao', 0, 1)
GO
INSERT INTO CondicoesPgto (Codigo, Nome, Inativo, PermitirPrecoPromocional, Parcelas, IndiceFormaPgto, IndiceNFe, ClienteNaoObrigatorio, ClienteParaFaturamento, TipoCartao, TipoCartaoDebCre)
VALUES (1, 'A Vista - Dinheiro', 0, 1, 1, 1, 1, 1, 0, 0, 0)
INSERT INTO CondicoesPgto (Codigo, Nome, Inativo, PermitirPrecoPromocional, Parcelas, IndiceFormaPgto, IndiceNFe, ClienteNaoObrigatorio, ClienteParaFaturamento, TipoCartao, TipoCartaoDebCre)
VALUES (2, 'Cheque a Vista', 0, 1, 1, 2, 2, 0, 0, 0, 0)
INSERT INTO CondicoesPgto (Codigo, Nome, Inativo, PermitirPrecoPromocional, Parcelas, IndiceFormaPgto, IndiceNFe, ClienteNaoObrigatorio, ClienteParaFaturamento, TipoCartao, TipoCartaoDebCre)
VALUES (3, '30 Dias - Crediario', 0, 0, 1, 5, 5, 0, 0, 0, 0)
GO
INSERT INTO FeriadoGeral (Data, Nome) VALUES ('2026-12-25', 'Natal')
GO

-- products
INSERT INTO Produto (Codigo, Nome, Referencia, Unidade, EXPrecoVenda, EXPromocao, EXDataValidade, QuantidadeAtual, QuantidadeTotal, Grupo, Inativo, NCM, Aliq, IPI, ControleEstoque, NaoPermitirDesconto, DataAlt, OperadorAlt)
VALUES (1, 'ARROZ BRANCO TIPO 1 5KG', 'ARZ5', 'UN', 24.90, 0, NULL, 100, 100, 1, 0, '10063021', 1, 0, 1, 0, GETDATE(), 1)
INSERT INTO Produto (Codigo, Nome, Referencia, Unidade, EXPrecoVenda, EXPromocao, EXDataValidade, QuantidadeAtual, QuantidadeTotal, Grupo, Inativo, NCM, Aliq, IPI, ControleEstoque, NaoPermitirDesconto, DataAlt, OperadorAlt)
VALUES (2, 'FEIJAO PRETO 1KG', 'FJP1', 'UN', 8.49, 0, NULL, 80, 80, 1, 0, '07133319', 1, 0, 1, 0, GETDATE(), 1)
INSERT INTO Produto (Codigo, Nome, Referencia, Unidade, EXPrecoVenda, EXPromocao, EXDataValidade, QuantidadeAtual, QuantidadeTotal, Grupo, Inativo, NCM, Aliq, IPI, ControleEstoque, NaoPermitirDesconto, DataAlt, OperadorAlt)
VALUES (3, 'OLEO DE SOJA 900ML', 'OLS9', 'UN', 7.99, 6.99, '2027-12-31', 60, 60, 1, 0, '15079011', 1, 0, 1, 0, GETDATE(), 1)
INSERT INTO Produto (Codigo, Nome, Referencia, Unidade, EXPrecoVenda, EXPromocao, EXDataValidade, QuantidadeAtual, QuantidadeTotal, Grupo, Inativo, NCM, Aliq, IPI, ControleEstoque, NaoPermitirDesconto, DataAlt, OperadorAlt)
VALUES (4, 'CAFE TORRADO E MOIDO 500G', 'CAF5', 'UN', 18.50, 0, NULL, 40, 40, 1, 0, '09012100', 1, 0, 1, 0, GETDATE(), 1)
INSERT INTO Produto (Codigo, Nome, Referencia, Unidade, EXPrecoVenda, EXPromocao, EXDataValidade, QuantidadeAtual, QuantidadeTotal, Grupo, Inativo, NCM, Aliq, IPI, ControleEstoque, NaoPermitirDesconto, DataAlt, OperadorAlt)
VALUES (5, 'ACUCAR CRISTAL 2KG', 'ACU2', 'UN', 9.90, 0, NULL, 50, 50, 1, 0, '17019900', 1, 0, 1, 0, GETDATE(), 1)
GO
INSERT INTO ProdutoBarra (Produto, Barra, BarraTexto, Quantidade, IgnorarNFe) VALUES (1, '7890000000017', '', 1, 0)
INSERT INTO ProdutoBarra (Produto, Barra, BarraTexto, Quantidade, IgnorarNFe) VALUES (2, '7890000000024', '', 1, 0)
INSERT INTO ProdutoBarra (Produto, Barra, BarraTexto, Quantidade, IgnorarNFe) VALUES (3, '7890000000031', '', 1, 0)
INSERT INTO ProdutoBarra (Produto, Barra, BarraTexto, Quantidade, IgnorarNFe) VALUES (4, '7890000000048', '', 1, 0)
INSERT INTO ProdutoBarra (Produto, Barra, BarraTexto, Quantidade, IgnorarNFe) VALUES (5, '7890000000055', '', 1, 0)
GO
INSERT INTO ProdutoFilial (Produto, Filial, QuantidadeAtual, PrecoVenda, Promocao, DataValidade, EstoqueMinimo)
SELECT Codigo, 1, QuantidadeAtual, EXPrecoVenda, EXPromocao, EXDataValidade, 0 FROM Produto
GO

-- customers
INSERT INTO Forcli (Codigo, Nome, RazaoSocial, Tipo, TipoDocumento, Documento, Inativo, BloquearVenda, Endereco, NumeroEndereco, Bairro, Cidade, CodigoCidade, UF, CEP,
    CodPais, Fone, Email, Filial, Vendedor, CondicaoPgto, LimiteCredito, DataCadastro, DataAlt, OperadorAlt)
VALUES (1, 'CONSUMIDOR FINAL', 'CONSUMIDOR FINAL', 1, 1, '', 0, 0, '', '', '', 'Porto Alegre', 4314902, 'RS', '', 1058, '', '', 1, 1, 1, 0, '2026-01-02', GETDATE(), 1)
INSERT INTO Forcli (Codigo, Nome, RazaoSocial, Tipo, TipoDocumento, Documento, Inativo, BloquearVenda, Endereco, NumeroEndereco, Bairro, Cidade, CodigoCidade, UF, CEP,
    CodPais, Fone, Email, Filial, Vendedor, CondicaoPgto, LimiteCredito, DataCadastro, DataAlt, OperadorAlt)
VALUES (2, 'MARIA DA SILVA', 'MARIA DA SILVA', 1, 1, '12345678909', 0, 0, 'Rua das Flores', '25', 'Centro', 'Porto Alegre', 4314902, 'RS', '90010000', 1058, '51999990000', 'maria@example.com', 1, 1, 1, 1000, '2026-01-02', GETDATE(), 1)
INSERT INTO Forcli (Codigo, Nome, RazaoSocial, Tipo, TipoDocumento, Documento, Inativo, BloquearVenda, Endereco, NumeroEndereco, Bairro, Cidade, CodigoCidade, UF, CEP,
    CodPais, Fone, Email, Filial, Vendedor, CondicaoPgto, LimiteCredito, DataCadastro, DataAlt, OperadorAlt)
VALUES (3, 'COMERCIAL EXEMPLO', 'COMERCIAL EXEMPLO LTDA', 1, 2, '11444777000161', 0, 0, 'Avenida Central', '1000', 'Centro', 'Porto Alegre', 4314902, 'RS', '90020000', 1058, '5132220000', 'compras@example.com', 1, 1, 3, 5000, '2026-01-02', GETDATE(), 1)
GO

-- search lists (FrmVendaRapida.MontaListaSQL, FrmPesquisa)
INSERT INTO ListaPesquisa (Codigo, NomeLista, FromSQL, [From], NDigitosPesquisa, [WHERE], WHEREParam, [GROUP], [Order], [Base], PesquisarPor)
VALUES (1, 'VendaRapida', '', 'Produto', 3, 'Produto.Inativo = 0', '', '', 'Produto.Nome', 'GERAL', 'Produto.Nome')
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (1, 1, 1, 1, 0, 'Código', 'Produto.Codigo', 60)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (2, 1, 2, 2, 0, 'Descrição', 'Produto.Nome', 300)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (3, 1, 3, 3, 0, 'Referência', 'Produto.Referencia', 90)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (4, 1, 4, 4, 0, 'UN', 'Produto.[Unidade]', 40)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (5, 1, 5, 5, 2, 'Preço', 'Produto.[EXPrecoVenda]', 80)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (6, 1, 6, 6, 2, 'Estoque', 'Produto.QuantidadeAtual', 80)
GO
INSERT INTO ListaPesquisa (Codigo, NomeLista, FromSQL, [From], NDigitosPesquisa, [WHERE], WHEREParam, [GROUP], [Order], [Base], PesquisarPor)
VALUES (2, 'PRODUTOS', '', 'Produto', 3, 'Produto.Inativo = 0', '', '', 'Produto.Nome', 'GERAL', 'Produto.Nome')
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (7, 2, 1, 1, 0, 'Código', 'Produto.Codigo', 60)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (8, 2, 2, 2, 0, 'Descrição', 'Produto.Nome', 300)
INSERT INTO ListaPesquisaItem (Controle, CodigoLista, Numero, Ordem, Decimais, Descricao, Campo, Tamanho) VALUES (9, 2, 3, 3, 2, 'Preço', 'Produto.[EXPrecoVenda]', 80)
GO

-- units
INSERT INTO LivUnidadeMedida (Codigo, Nome, SomenteInteiro) VALUES ('UN', 'Unidade', 1)
INSERT INTO LivUnidadeMedida (Codigo, Nome, SomenteInteiro) VALUES ('KG', 'Quilograma', 0)
GO
INSERT INTO Aliquota (Codigo, AliqVenda, ClassificacaoAliquota, FilialAliq, ISS, Regiao, SituacaoTributaria, Tributario) VALUES (1, 17, 'T', 1, 0, 1, '00', 'T')
GO
