-- The web store host's tables that its stand-in (stubs/Nop) reads.
CREATE TABLE IF NOT EXISTS Customer (
    Id INT NOT NULL PRIMARY KEY,
    FirstName VARCHAR(100),
    LastName VARCHAR(100)
);

CREATE TABLE IF NOT EXISTS Address (
    Id INT NOT NULL PRIMARY KEY,
    Address1 VARCHAR(400)
);

CREATE TABLE IF NOT EXISTS CustomerAddresses (
    Customer_Id INT NOT NULL,
    Address_Id INT NOT NULL,
    PRIMARY KEY (Customer_Id, Address_Id)
);

CREATE TABLE IF NOT EXISTS GenericAttribute (
    Id INT NOT NULL PRIMARY KEY,
    EntityId INT NOT NULL,
    KeyGroup VARCHAR(400) NOT NULL,
    `Key` VARCHAR(400) NOT NULL,
    Value TEXT NOT NULL,
    StoreId INT NOT NULL
);

CREATE TABLE IF NOT EXISTS Setting (
    Id INT NOT NULL PRIMARY KEY,
    Name VARCHAR(200) NOT NULL,
    Value TEXT NOT NULL,
    StoreId INT NOT NULL
);
