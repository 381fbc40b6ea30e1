-- LIV0001: the tax books of book company 1 (GERAL..LIVEmpresa), kept by the tax-book module; the program reads the
-- booked items (FrmDevolucao: the ICMS of a returned item; EstaNosLivros: whether a note is booked). The stand-in
-- stubs/Servico creates it from this script (SQLite); the sample books nothing.

-- MovimentoLivroProdutoXML: the ICMS booked for an item of a note (ControleDoItemGeral = GERAL..MovimentoItem.Controle).
CREATE TABLE MovimentoLivroProdutoXML (
    ControleDoItemGeral FLOAT,
    vBC DECIMAL(18,2),
    pICMS DECIMAL(18,4),
    vICMS DECIMAL(18,2),
    CST VARCHAR(10),
    pDif DECIMAL(18,4),
    vICMSDif DECIMAL(18,2)
)
GO
