CREATE TABLE Namecard (
    iEmpid int NOT NULL PRIMARY KEY,
    sNameTh nvarchar(100),
    sSurNameTh nvarchar(100),
    sNameEn nvarchar(100),
    sSurNameEn nvarchar(100),
    sPosition nvarchar(200),
    sDivision nvarchar(200),
    sTel nvarchar(100),
    sPhoneNo nvarchar(100),
    sMail nvarchar(200)
);
