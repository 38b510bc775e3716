-- Print templates (dtemplate), one per name prefix the pages filter on: 采购单 (CG_CGDApplyPage),
-- 销售复核出库单 (XS_CKDApplyPage; a name containing 明细 would select the per-UDI rows instead),
-- 报废出库单 (CK_BFCKDApplyPage). The pages hand `data` to XtraReport.LoadLayout(Stream); the
-- DevExpress stand-in only needs something to load, so the content is a plain placeholder.
-- dtemplate is created by Login.cs's update2011 (DROP TABLE IF EXISTS + CREATE), so these rows are
-- loaded after the program's first start has run the upgrades: `db/load.sh templates`.
DELETE FROM `dtemplate` WHERE `id` IN ('00000000-0000-0000-0000-000000000201',
  '00000000-0000-0000-0000-000000000302', '00000000-0000-0000-0000-000000000404');
INSERT INTO `dtemplate` (`id`, `data`, `DName`, `createTime`, `updateTime`) VALUES
('00000000-0000-0000-0000-000000000201', '<XtraReportsLayout name="采购单"/>', '采购单', '2024-08-19 00:00:00', '2024-08-19 00:00:00'),
('00000000-0000-0000-0000-000000000302', '<XtraReportsLayout name="销售复核出库单"/>', '销售复核出库单', '2024-08-19 00:00:00', '2024-08-19 00:00:00'),
('00000000-0000-0000-0000-000000000404', '<XtraReportsLayout name="报废出库单"/>', '报废出库单', '2024-08-19 00:00:00', '2024-08-19 00:00:00');
