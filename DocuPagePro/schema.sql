-- The property table that PropertyExpression.evaluate reads: one row a stored property of a file.
CREATE TABLE [Mapped Properties to Load] (
	FileName TEXT,
	Docushare_Property TEXT,
	Property_Value TEXT,
	IsExpression INTEGER DEFAULT 0,
	ExpressionExpanded TEXT
);
