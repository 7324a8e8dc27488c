-- Sample data for contract 1. Safe to load twice.
SET NAMES utf8mb4;

REPLACE INTO elevcorporation (Id, Name, Mobile, LandLine, MailFunctionMobile)
VALUES (1, 'شركة المصعد الملكي للصيانة', '0551234567', '0112345678', '0559876543');
REPLACE INTO elevcorporationbank (Id, CorporateId, BankName, IBAN)
VALUES (1, 1, 'مصرف الراجحي', 'SA0380000000608010167519');
REPLACE INTO elevtype (Id, Name) VALUES (1, 'مصعد ركاب');
REPLACE INTO elevmaintenancecontractvalue (Id, Value) VALUES (1, 12000.00);

REPLACE INTO Customer (Id, FirstName, LastName) VALUES (1, 'محمد', 'العتيبي');
REPLACE INTO GenericAttribute (Id, EntityId, KeyGroup, `Key`, Value, StoreId) VALUES
    (1, 1, 'Customer', 'CustomerMobile', '0501112233', 0),
    (2, 1, 'Customer', 'CustomerLandLine', '0114445566', 0),
    (3, 1, 'Customer', 'CustomerID', '1012345678', 0);
REPLACE INTO Address (Id, Address1) VALUES (1, 'الرياض، حي النرجس، برج الياسمين');
REPLACE INTO CustomerAddresses (Customer_Id, Address_Id) VALUES (1, 1);

REPLACE INTO elevmaintenancecontract (Id, MaintenanceContractNum, MaintenanceContractDateUtc, MaintenanceContractStartDateUtc,
    MaintenanceContractEndDateUtc, CustomeId, ElevatorsNumber, CorporateId, ElevMaintenanceContractValueId, ElevTypeId)
VALUES (1, 'MC-2024-001', '2024-03-05 09:00:00', '2024-03-10 09:00:00', '2025-03-09 09:00:00', 1, 2, 1, 1, 1);
