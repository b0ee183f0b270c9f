CREATE TABLE [M_收付款] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  流水账号 TEXT DEFAULT '',
  订单号 TEXT DEFAULT '',
  客户名称 TEXT DEFAULT '',
  类别 TEXT DEFAULT '',
  收付方式 TEXT DEFAULT '',
<<<<<<< HEAD
  日期 DATETIME,
  经手人 TEXT DEFAULT '',
  金额 REAL DEFAULT 0,
  银行 TEXT DEFAULT '',
  状态 TEXT DEFAULT '',
  发票号 TEXT DEFAULT '',
  发票类型 TEXT DEFAULT '',
  备注 TEXT DEFAULT ''
=======
  发票类型 TEXT DEFAULT '',
  发票号 TEXT DEFAULT '',
  日期 DATETIME,
  金额 REAL DEFAULT 0,
  银行 TEXT DEFAULT '',
  经手人 TEXT DEFAULT '',
  备注 TEXT DEFAULT '',
  状态 TEXT DEFAULT '',
  State INTEGER DEFAULT 1
>>>>>>> main
);
