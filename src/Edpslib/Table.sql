-- Schema of Table.mdb: the report templates, their input fields and their output fields.
CREATE TABLE TabName (
	TableID INTEGER PRIMARY KEY AUTOINCREMENT,
	TabName TEXT,
	ClassKey1 TEXT DEFAULT '*无*',
	ClassKey2 TEXT DEFAULT '*无*',
	ClassKey3 TEXT DEFAULT '*无*',
	Key1 TEXT DEFAULT '*无*',
	Key2 TEXT DEFAULT '*无*',
	Key3 TEXT DEFAULT '*无*',
	Order1 BOOLEAN DEFAULT FALSE,
	Order2 BOOLEAN DEFAULT FALSE,
	Order3 BOOLEAN DEFAULT FALSE,
	Space1 INTEGER DEFAULT 0,
	Space2 INTEGER DEFAULT 0,
	Space3 INTEGER DEFAULT 0,
	FatherAssemble TEXT DEFAULT '*无*',
	SonAssemble TEXT DEFAULT '*无*'
);

CREATE TABLE InputTable (
	TabID INTEGER DEFAULT 0,
	InRecName TEXT,
	InRecIndex INTEGER DEFAULT 0,
	RecType TEXT,
	Operator1 INTEGER DEFAULT 0,
	Value1 TEXT,
	Condition INTEGER DEFAULT 0,
	Operator2 INTEGER DEFAULT 0,
	Value2 TEXT,
	FilterResult TEXT
);

CREATE TABLE OutputTable (
	TabID INTEGER DEFAULT 0,
	OutRecName TEXT,
	OutRecIndex INTEGER DEFAULT 0,
	RecType TEXT,
	ConditionDef TEXT,
	InRecName TEXT,
	Expression TEXT
);

INSERT INTO TabName (TabName) VALUES ('明细表');
