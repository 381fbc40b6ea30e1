-- BIDranolix: a database the program names, as SQL Server script; its tables come as the screens that use them
-- are brought up. The stand-in stubs/Servico creates it from this script (SQLite).

-- Telas: the logins into the management dashboard (FrmPrincipal.AbrirDashBoard): the encrypted login data passed to the
-- dashboard site, the operator and when.
CREATE TABLE LogWebGerencial (
    ChaveBase64 VARCHAR(MAX),
    Usuario INT,
    Senha VARCHAR(100),
    Data DATETIME,
    Situacao INT
)
GO
