-- CTB0001: the accounting database of accounting company 0001, as SQL Server script. The program names it
-- "CTB" + the company's EmpresaCTB as four digits (FrmLiquidar, FrmLiquidacao); the settlement screens look up the
-- chart of accounts in it when the branch has accounting. The stand-in stubs/Servico creates it from this script.

CREATE TABLE PlanoContas (
    Reduzido INT NOT NULL PRIMARY KEY,
    Nome VARCHAR(100),
    SA INT,
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO
