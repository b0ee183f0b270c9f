CREATE TABLE [S_进货退货] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  订单号 TEXT DEFAULT '',
  日期 DATETIME,
<<<<<<< HEAD
  供应商 TEXT DEFAULT '',
  数量 REAL DEFAULT 0,
  订单金额 REAL DEFAULT 0,
  已退款 REAL DEFAULT 0,
  经手人 TEXT DEFAULT '',
  仓库 TEXT DEFAULT '',
  备注 TEXT DEFAULT '',
  银行帐号 TEXT DEFAULT '',
  State TEXT DEFAULT '0'
=======
  仓库 TEXT DEFAULT ''
>>>>>>> main
);
