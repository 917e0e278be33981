IF OBJECT_ID('dbo.SP_DiscountPattern') IS NOT NULL DROP PROCEDURE [dbo].[SP_DiscountPattern]
