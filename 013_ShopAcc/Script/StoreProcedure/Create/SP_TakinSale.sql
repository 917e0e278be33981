CREATE PROCEDURE [dbo].[SP_TakinSale]
    @GetType int = 1, @FromDate datetime = NULL, @ToDate datetime = NULL
AS
BEGIN
    -- Runs on the CAS/Takin scale software's database (TakinSaleMasterBLL's ScaleConnectionString), whose tables these are.
    SELECT m.*, (SELECT d.* FROM TAKIN_SaleDetail d WHERE d.ScaleId = m.ScaleId AND d.TicketNumber = m.TicketNumber
            AND d.SalesDate = m.SalesDate ORDER BY d.Id FOR JSON PATH) AS TAKIN_SaleDetail
    FROM TAKIN_SaleMaster m WHERE m.SalesDate >= @FromDate AND m.SalesDate <= @ToDate ORDER BY m.Id FOR JSON PATH
END
