-- Tables the framework reads and writes (HINI, HLNG, HSER).
CREATE TABLE IF NOT EXISTS sys_Config (
    Terminal_Id integer NOT NULL,
    Program_Id integer NOT NULL,
    Key_Name varchar(255) NOT NULL,
    Key_Value text
);

CREATE TABLE IF NOT EXISTS sys_Language_Text (
    Language_Id integer NOT NULL,
    Program_Id integer NOT NULL,
    Text_Id integer NOT NULL,
    Doc_Text text,
    Language_Text text
);

CREATE TABLE IF NOT EXISTS astLanguage_Text (
    Language_Id integer NOT NULL,
    Program_Id integer NOT NULL,
    Text_Id integer NOT NULL,
    Language_Text text
);

CREATE TABLE IF NOT EXISTS astIcon (
    Icon_Group_Id integer NOT NULL,
    Program_Id integer NOT NULL,
    Icon_Id integer NOT NULL,
    Doc_Description text,
    Icon_Text text
);

CREATE TABLE IF NOT EXISTS astForm (
    Form_Id integer NOT NULL,
    Form_Group_Id integer NOT NULL,
    Program_Id integer NOT NULL,
    Doc_Description text,
    Form_Text text,
    Pos_Left integer,
    Pos_Top integer,
    Pos_Width integer,
    Pos_Height integer
);
