-- PRODUCAONOVO: the production database the program names, as SQL Server script; its tables come as the screens that
-- use them are brought up. The stand-in stubs/Servico creates it from this script (SQLite).

-- Fragmentar: production entries of the repair orders (serial number, kind, order), taken back when FrmFragmentarExcluir
-- deletes a return.
CREATE TABLE ProducaoES (
    NumeroSerie VARCHAR(100),
    Tipo INT,
    Pedido INT
)
GO
