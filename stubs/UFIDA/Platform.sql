-- Stand-in for the UFIDA platform: its data dictionary, as far as QuariDex reads it (T-SQL, SQL Server).
-- tblTable: one row per table, with its description. tblField: one row per column that references
-- another table (ReferenceTable). UFIDA.DataDict.CanDelete and SaBuildingService.Delete read them.
--
-- The product's own references go into src/Database/QuariDex.sql in this form: one tblTable row per
-- referencing table (SaBuildingService.Delete joins it), one tblField row per referencing column;
-- TableName and ReferenceTable are plain table names. End each statement with ';' (the stand-in runs
-- a batch as one PostgreSQL command, which needs them between statements):
--   insert into tblTable (TableName, TableDesc) values ('SaIntent', '意向登记');
--   insert into tblField (TableName, FieldName, ReferenceTable) values ('SaIntent', 'RoomId', 'SaRoom');

create table tblTable (
	TableName nvarchar(128) primary key,
	TableDesc nvarchar(200) null
)
go

create table tblField (
	TableName nvarchar(128) not null,
	FieldName nvarchar(128) not null,
	ReferenceTable nvarchar(128) not null,
	primary key (TableName, FieldName)
)
go
