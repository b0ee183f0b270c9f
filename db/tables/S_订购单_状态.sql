CREATE TABLE [S_订购单_状态] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
<<<<<<< HEAD
  订单号 TEXT DEFAULT '',
  日期 DATETIME,
  描述 TEXT DEFAULT '',
  经手人 TEXT DEFAULT ''
=======
  订单号 TEXT DEFAULT ''
>>>>>>> main
);
