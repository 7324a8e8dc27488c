-- The report's own tables in database elev45.
CREATE TABLE IF NOT EXISTS elevmaintenancecontract (
    Id INT NOT NULL PRIMARY KEY,
    MaintenanceContractNum VARCHAR(50),
    MaintenanceContractDateUtc DATETIME,
    MaintenanceContractStartDateUtc DATETIME,
    MaintenanceContractEndDateUtc DATETIME,
    CustomeId INT,
    ElevatorsNumber INT,
    CorporateId INT,
    ElevMaintenanceContractValueId INT,
    ElevTypeId INT
);

CREATE TABLE IF NOT EXISTS elevcorporation (
    Id INT NOT NULL PRIMARY KEY,
    Name VARCHAR(200),
    Mobile VARCHAR(50),
    LandLine VARCHAR(50),
    MailFunctionMobile VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS elevtype (
    Id INT NOT NULL PRIMARY KEY,
    Name VARCHAR(200)
);

CREATE TABLE IF NOT EXISTS elevmaintenancecontractvalue (
    Id INT NOT NULL PRIMARY KEY,
    Value DECIMAL(18, 2)
);

CREATE TABLE IF NOT EXISTS elevcorporationbank (
    Id INT NOT NULL PRIMARY KEY,
    CorporateId INT,
    BankName VARCHAR(200),
    IBAN VARCHAR(50)
);
