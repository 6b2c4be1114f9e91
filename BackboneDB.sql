CREATE TABLE Tournaments(Id INTEGER PRIMARY KEY, Name nvarchar, Address nvarchar);
