-- NFE: the NF-e server's documents (the XML sent and the answers of SEFAZ), as SQL Server script; FrmManutencaoNFCe
-- and Funcoes_HELPER read them by the order's Controle. The stand-in stubs/Servico creates NFE from this script.

CREATE TABLE NFE (
    Controle FLOAT NOT NULL PRIMARY KEY,
    XML VARCHAR(MAX),
    RetConsReciNFE VARCHAR(MAX),
    RetConsSitNFE VARCHAR(MAX),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO
