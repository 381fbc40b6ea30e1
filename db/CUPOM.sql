-- CUPOM: the receipts a terminal keeps while it works offline, as SQL Server script; NFCe.ImprimirCupomNovo looks a
-- sale up in it. Online (the sample) it stays empty. The stand-in stubs/Servico creates CUPOM from this script.

CREATE TABLE Movimento (
    Controle FLOAT NOT NULL PRIMARY KEY,
    ECFStatus INT,
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO
