-- POCKET: a database the program names, as SQL Server script; its tables come as the screens that use them
-- are brought up. The stand-in stubs/Servico creates it from this script (SQLite).

-- Telas: the handheld sellers (PDA) and their NFC-e series, read when numbers of a series are voided
-- (frmNFCeInutilizacao).
CREATE TABLE PDAVendedor (
    Codigo INT NOT NULL PRIMARY KEY,
    Filial INT,
    SerieNFCe VARCHAR(20),
    NFeAmbiente INT,
    NFCeVersao INT
)
GO
