-- Seed data for the base schema (db/schema.sql), as it stood before Login.cs's upgrades:
-- menu, permission and document-number codes are still three digits; update2011 multiplies
-- hy_user_permission's and hy_gencode's codes by 10, refills hy_menu with four-digit codes and
-- grants CYTARIA the menus it adds; update2027 then tops CYTARIA up to every menu.
-- The print templates (dtemplate) are in db/templates.sql, because update2011 drops and
-- recreates that table.

-- One department.
INSERT INTO `HY_Dept` (`HY_Dept_Id`, `HY_Dept_Name`, `HY_Dept_Par_Id`) VALUES (1, '管理部', 0);

-- The administrator (the user Login.cs's upgrades grant every menu to) and a second approver, so
-- that the two-step approval chains below can be walked: each step belongs to a different user,
-- because the approval forms take the first step of the chain that belongs to the current user.
-- Login compares the password as plain text.
INSERT INTO `hy_user` (`HY_User_Id`, `HY_User_Name`, `HY_User_Pwd`, `HY_User_Dept_Id`, `HY_User_Sex`, `HY_User_Position`)
VALUES (1, 'CYTARIA', '123456', 1, '男', '管理员'),
       (2, 'APPROVER', '123456', 1, '女', '审批员');

-- Menus before update2011 (which deletes them and inserts its 34 four-digit rows).
INSERT INTO `hy_menu` (`HY_MENU_Id`, `HY_MENU_Code`, `HY_MENU_Name`, `HY_MENU_Par_Code`) VALUES
(1, 100, '系统管理', NULL),
(2, 101, '部门管理', 100),
(3, 102, '员工管理', 100),
(4, 103, '医疗器械分类管理', 100),
(5, 104, '首营客商审批', 100),
(6, 105, '首营产品审批', 100),
(7, 106, '审批流设置', 100),
(8, 107, '扫描枪设置', 100),
(9, 108, '预警设置', 100),
(10, 200, '采购管理', NULL),
(11, 201, '采购单', 200),
(12, 202, '采购收货单', 200),
(13, 203, '采购验收入库单', 200),
(14, 300, '销售管理', NULL),
(15, 301, '销售订单', 300),
(16, 302, '销售复核出库单', 300),
(17, 303, '销售退货单(不合格品)', 300),
(18, 304, '销售退货单(合格品)', 300),
(19, 400, '仓储管理', NULL),
(20, 401, '库存查询', 400),
(21, 402, '库存报废单', 400),
(22, 109, '用户权限设置', 100),
(23, 403, '储存环境记录', 400),
(24, 204, '采购验收报废单', 200),
(25, 110, '数据库备份', 100),
(26, 404, '报废出库单', 400),
(27, 405, '在库检查养护记录单', 400);

-- Both users hold every menu above (update2011 turns the codes into four digits).
INSERT INTO `hy_user_permission` (`HY_User_Permission_User_Id`, `HY_User_Permission_Menu_Code`)
SELECT u.`HY_User_Id`, m.`HY_MENU_Code` FROM `hy_user` u, `hy_menu` m ORDER BY u.`HY_User_Id`, m.`HY_MENU_Id`;

-- Document-number counters of the document menus (update2011 multiplies HY_GC_Id by 10 and adds
-- 2005, 2015, 3025, 3050, 3060 and 3070). A number is prefix + date + serial of the given length.
INSERT INTO `hy_gencode` VALUES
(104, 'SYKS', 'yyyyMMdd', 5, '2024-08-19', 0),
(105, 'SYCP', 'yyyyMMdd', 5, '2024-08-19', 0),
(201, 'CGD', 'yyyyMMdd', 5, '2024-08-19', 0),
(202, 'CGSHD', 'yyyyMMdd', 5, '2024-08-19', 0),
(203, 'CGRKD', 'yyyyMMdd', 5, '2024-08-19', 0),
(204, 'CGBFD', 'yyyyMMdd', 5, '2024-08-19', 0),
(301, 'XSD', 'yyyyMMdd', 5, '2024-08-19', 0),
(302, 'XSCKD', 'yyyyMMdd', 5, '2024-08-19', 0),
(303, 'XSTHD', 'yyyyMMdd', 5, '2024-08-19', 0),
(304, 'XSHHD', 'yyyyMMdd', 5, '2024-08-19', 0),
(402, 'CKBFD', 'yyyyMMdd', 5, '2024-08-19', 0),
(403, 'CKHJJL', 'yyyyMMdd', 5, '2024-08-19', 0),
(404, 'CKBFCKD', 'yyyyMMdd', 5, '2024-08-19', 0),
(405, 'YHJL', 'yyyyMMdd', 5, '2024-08-19', 0);

-- Approval templates the pages read: 105 / 115 首营产品审批01 / 02 (SYCPApplyPage), 201 采购单
-- (CG_CGDApplyPage), 302 销售复核出库单 (XS_CKDApplyPage), 402 报废出库单 (CK_BFCKDApplyPage).
-- Submitting writes one step per row and activates Seq 1; approving a step activates Seq + 1, and the
-- last step approves the document. 115 is a one-step chain the administrator finishes alone.
INSERT INTO `hy_spl_template` (`HY_SPL_Id`, `HY_SPL_Seq`, `HY_SPL_User_Id`, `HY_SPL_DateTime`) VALUES
('105', 1, 1, '2024-08-19 00:00:00'),
('105', 2, 2, '2024-08-19 00:00:00'),
('115', 1, 1, '2024-08-19 00:00:00'),
('201', 1, 1, '2024-08-19 00:00:00'),
('201', 2, 2, '2024-08-19 00:00:00'),
('302', 1, 1, '2024-08-19 00:00:00'),
('302', 2, 2, '2024-08-19 00:00:00'),
('402', 1, 1, '2024-08-19 00:00:00'),
('402', 2, 2, '2024-08-19 00:00:00');

-- One approved partner, both supplier and customer (the pages list approved suppliers/customers
-- only: SPZT = 2), with its first-operation record (CG_CGDInfoForm refuses a supplier whose
-- qualification date HY_SYKS_SY_SXRQ has passed, and fills phone and address from it).
INSERT INTO `hy_syks_jb` (`HY_SYKS_JB_Code`, `HY_SYKS_JB_Name`, `HY_SYKS_JB_Name_Simple`, `HY_SYKS_JB_Name_Corp`,
  `HY_SYKS_JB_TYSHXYDM`, `HY_SYKS_JB_Type`, `HY_SYKS_JB_JYXKZ`, `HY_SYKS_JB_IS_Customer`, `HY_SYKS_JB_IS_Supplier`, `HY_SYKS_JB_SPZT`)
VALUES ('SYKS2024081900001', '华康医疗器械有限公司', '华康医疗', '张华', '91110000100000000X', '经营企业', '京药监械经营许20240001号', 1, 1, 2);

INSERT INTO `hy_syks_sy` (`HY_SYKS_SY_User_Id`, `HY_SYKS_SY_User_Dept_Id`, `HY_SYKS_SY_Name`, `HY_SYKS_SY_FDDBR`,
  `HY_SYKS_SY_QYDZ`, `HY_SYKS_SY_CKDZ`, `HY_SYKS_SY_JYFW`, `HY_SYKS_SY_FZRQ`, `HY_SYKS_SY_SXRQ`,
  `HY_SYKS_SY_QYLXR`, `HY_SYKS_SY_QYLXR_LXDH`, `HY_SYKS_SY_SYKS_Code`)
VALUES (1, 1, '华康医疗器械有限公司', '张华', '北京市朝阳区建国路1号', '北京市朝阳区建国路1号仓库', '第二类、第三类医疗器械',
  '2024-01-01 00:00:00', '2099-12-31 00:00:00', '李明', '010-12345678', 'SYKS2024081900001');

-- One approved product with its registration (every product SYCPApplyPage lists needs a
-- hy_sycp_yx row) and first-operation record.
INSERT INTO `hy_sycp_jb` (`HY_SYCP_JB_Code`, `HY_SYCP_JB_DI`, `HY_SYCP_JB_Name`, `HY_SYCP_JB_Name_Simple`, `HY_SYCP_JB_GG`,
  `HY_SYCP_JB_XH`, `HY_SYCP_JB_FLBM`, `HY_SYCP_JB_JLDW`, `HY_SYCP_JB_CD`, `HY_SYCP_JB_YXQ`, `HY_SYCP_JB_IS_QYMJGL`,
  `HY_SYCP_JB_WLBM`, `HY_SYCP_JB_SPZT`)
VALUES ('SYCP2024081900001', '06901234567892', '一次性使用无菌注射器', '注射器', '5ml', 'A型', '14-01', '支', '中国', 36, 1, 'WL0001', 2);

INSERT INTO `hy_sycp_yx` (`HY_SYCP_YX_CP_Code`, `HY_SYCP_YX_SJTYM`, `HY_SYCP_YX_PZWH_1`, `HY_SYCP_YX_PZWH_1_HQRQ`,
  `HY_SYCP_YX_PZWH_1_SXRQ`, `HY_SYCP_YX_IS_JKSP`, `HY_SYCP_YX_CCTJ`, `HY_SYCP_YX_BZGG`, `HY_SYCP_YX_SCQY`, `HY_SYCP_YX_SCQYXKZH`)
VALUES ('SYCP2024081900001', '一次性使用无菌注射器', '国械注准20243140001', '2024-01-01 00:00:00', '2029-12-31 00:00:00', 0,
  '常温干燥处保存', '100支/盒', '康宁医疗用品有限公司', '京药监械生产许20240001号');

INSERT INTO `hy_sycp_sy` (`HY_SYCP_SY_SYCP_Code`, `HY_SYCP_SY_User_Id`, `HY_SYCP_SY_User_Dept_Id`, `HY_SYCP_SY_Date`,
  `HY_SYCP_SY_Name`, `HY_SYCP_SY_XHGG`, `HY_SYCP_SY_SCCJ`, `HY_SYCP_SY_GYS`, `HY_SYCP_SY_PZWH`, `HY_SYCP_SY_YXQ`,
  `HY_SYCP_SY_CCTJ`, `HY_SYCP_SY_PFJ`, `HY_SYCP_SY_SQYY`)
VALUES ('SYCP2024081900001', 1, 1, '2024-08-19 00:00:00', '一次性使用无菌注射器', 'A型 5ml', '康宁医疗用品有限公司',
  'SYKS2024081900001', '国械注准20243140001', 36, '常温干燥处保存', 0.5000, '临床注射');
