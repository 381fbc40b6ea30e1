-- DOCE: the documents database (the PDFs the servers produce), as SQL Server script.
-- The stand-in stubs/Servico creates it from this script (SQLite).

CREATE TABLE PDF (
    Controle FLOAT NOT NULL PRIMARY KEY,
    ControleOrigem FLOAT,
    Tipo VARCHAR(20),
    Arquivo VARCHAR(MAX),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

