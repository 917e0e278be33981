IF OBJECT_ID('dbo.SP_CommoditySubGroup') IS NOT NULL DROP PROCEDURE [dbo].[SP_CommoditySubGroup]
