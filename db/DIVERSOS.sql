-- DIVERSOS: a database the program names, as SQL Server script; its tables come as the screens that use them
-- are brought up. The stand-in stubs/Servico creates it from this script (SQLite).

CREATE TABLE FidelizacaoConfig (
    ControleOrigem FLOAT,
    ImprimeComprovante INT,
    Pontos DECIMAL(18,4),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME,
    StatusPedido INT,
    StatusPedidoExclui VARCHAR(100),
    Valor DECIMAL(18,2)
)
GO


CREATE TABLE CDLConsultaSCPC (
    Codigo VARCHAR(20) NOT NULL PRIMARY KEY,
    Nome VARCHAR(100),
    Ocorrencia VARCHAR(100),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

CREATE TABLE CDLFamiliaSCPC (
    Codigo VARCHAR(20) NOT NULL PRIMARY KEY,
    Nome VARCHAR(100),
    TipoConsulta VARCHAR(100),
    TipoCredito VARCHAR(100),
    DataAlt DATETIME,
    OperadorAlt INT,
    DataTransmissao DATETIME
)
GO

-- operators with a web dashboard (FrmPrincipal.AbrirDashBoard); no rows: the sample operator has none
CREATE TABLE PainelDashBoardUsuarios (
    Operador INT
)
GO

-- Fragmentar: repair orders opened from a return (ControleOrigemOS = the return's move), deleted with it
-- (FrmFragmentarExcluir).
CREATE TABLE OSAssistencia (
    NumSerie VARCHAR(100),
    ControleOrigemOS FLOAT
)
GO
