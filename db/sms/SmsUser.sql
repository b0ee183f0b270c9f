-- The SMS vendor's account database (SQL Server, reached by SqlClass) stands on a local SQLite file.
CREATE TABLE SmsUser (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  KeyCode TEXT DEFAULT '',
  SmsCount INTEGER DEFAULT 0,
  SendTime DATETIME
);
