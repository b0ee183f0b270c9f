CREATE TABLE [S_进货单] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  进货单号 TEXT DEFAULT '',
  供应商 TEXT DEFAULT '',
  联系人 TEXT DEFAULT '',
  联系电话 TEXT DEFAULT '',
  进货地址 TEXT DEFAULT '',
  进货日期 DATETIME,
  数量 REAL DEFAULT 0,
  订单金额 REAL DEFAULT 0,
  费用 REAL DEFAULT 0,
  优惠金额 REAL DEFAULT 0,
<<<<<<< HEAD
  已付款 REAL DEFAULT 0,
  经手人 TEXT DEFAULT '',
  仓库 TEXT DEFAULT '',
  备注 TEXT DEFAULT '',
  State TEXT DEFAULT '0',
  已交货 REAL DEFAULT 0,
  付款方式 TEXT DEFAULT '',
  银行帐号 TEXT DEFAULT ''
=======
  经手人 TEXT DEFAULT '',
  仓库 TEXT DEFAULT '',
  备注 TEXT DEFAULT '',
  已付款 REAL DEFAULT 0,
  State TEXT DEFAULT ''
>>>>>>> main
);
