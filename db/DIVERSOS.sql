-- DIVERSOS: a database the program names, as SQL Server script; its tables come as the screens that use them
-- are brought up. The stand-in stubs/Servico creates it from this script (SQLite).

CREATE TABLE FidelizacaoConfig (
    ControleOrigem FLOAT,
    ImprimeComprovante INT,
    Pontos DECIMAL(18,4),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

