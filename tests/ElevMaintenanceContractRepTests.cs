/*
 * Builds the maintenance contract report as text against a MySQL database and compares the printed
 * lines with what each test expects. The constructor deletes every row with an id of 9000 or more
 * from the tables involved, then inserts a fixed set of rows, so each test starts from the same
 * data. Some tests add rows of their own before calling Print. Print runs ExportToText into a
 * StringWriter and splits the result into lines. Insert and Execute send each statement on its own
 * connection, reading the connection string from appsettings.json next to the test binaries.
 */
namespace ElevReports.Tests
{
    using MySqlConnector;
    using System;
    using System.IO;
    using System.Linq;
    using System.Text.Json;
    using Xunit;

    /// <summary>
    /// Prints contracts as the host does, on rows of their own (ids from 9000) in the database that start-db.sh
    /// prepared. The tests of one class run one at a time.
    /// </summary>
    public class ElevMaintenanceContractRepTests
    {
        /// <summary>
        /// First line of every report, and the only line when no contract matches the id.
        /// </summary>
        const string Header = "عقد صيانة غير شامل قطع الغيار";

        /// <summary>
        /// xUnit makes a new instance for each test, so this reset runs before every test. Rows a
        /// test added, such as contract 9003 or setting 9001, are deleted before the inserts, so
        /// the inserts do not fail on duplicate keys.
        /// </summary>
        public ElevMaintenanceContractRepTests()
        {
            // Table names are spliced into the SQL because parameters cannot stand for
            // identifiers. Only the id bound is a parameter.
            foreach (var table in new[] { "elevmaintenancecontract", "elevcorporation", "elevcorporationbank", "elevtype", "elevmaintenancecontractvalue", "Customer", "Address", "GenericAttribute" })
            {
                Execute($"DELETE FROM {table} WHERE Id >= @p0", 9000);
            }
            Execute("DELETE FROM CustomerAddresses WHERE Customer_Id >= @p0", 9000);
            // Matching on the name as well clears this zone setting whatever id it was stored
            // under. Only the test that inserts it then runs with a store zone.
            Execute("DELETE FROM Setting WHERE Id >= @p0 OR Name = @p1", 9000, "datetimesettings.defaultstoretimezoneid");

            // The first corporation has two banks, so its report prints two bank lines. The third
            // bank and the second corporation belong to contract 9002.
            Insert("elevcorporation", "Id, Name, Mobile, LandLine, MailFunctionMobile",
                [9001, "شركة الاختبار", "0500000001", "0110000001", "0500000009"],
                [9002, "شركة أخرى", "0500000002", "0110000002", "0500000008"]);
            Insert("elevcorporationbank", "Id, CorporateId, BankName, IBAN",
                [9001, 9001, "البنك الأول", "SA01"], [9002, 9001, "البنك الثاني", "SA02"], [9003, 9002, "بنك آخر", "SA03"]);
            Insert("elevtype", "Id, Name", [9001, "ركاب"], [9002, "بضائع"]);
            Insert("elevmaintenancecontractvalue", "Id, Value", [9001, 15000m], [9002, 800m]);
            Insert("Customer", "Id, FirstName, LastName", [9001, "أحمد", "سالم"], [9002, "خالد", "علي"]);
            Insert("GenericAttribute", "Id, EntityId, KeyGroup, `Key`, Value, StoreId",
                [9001, 9001, "Customer", "CustomerMobile", "0599000001", 0],
                [9002, 9001, "Customer", "CustomerLandLine", "0119000001", 0],
                [9003, 9001, "Customer", "CustomerID", "1000000001", 0]);
            Insert("Address", "Id, Address1", [9001, "حي النخيل"], [9002, "حي الملقا"]);
            // Customer 9001 is linked to address 9002 before address 9001. The expected output
            // shows the text of 9001, which fixes which of the two addresses is printed.
            Insert("CustomerAddresses", "Customer_Id, Address_Id", [9001, 9002], [9001, 9001]);
            // Contract 9002 points at the second set of rows, whose customer has no attributes and
            // no address.
            Insert("elevmaintenancecontract", "Id, MaintenanceContractNum, MaintenanceContractDateUtc, MaintenanceContractStartDateUtc, "
                + "MaintenanceContractEndDateUtc, CustomeId, ElevatorsNumber, CorporateId, ElevMaintenanceContractValueId, ElevTypeId",
                [9001, "MC-9001", new DateTime(2026, 3, 5, 10, 0, 0), new DateTime(2026, 3, 6, 10, 0, 0), new DateTime(2027, 3, 5, 10, 0, 0), 9001, 3, 9001, 9001, 9001],
                [9002, "MC-9002", new DateTime(2026, 4, 1, 10, 0, 0), new DateTime(2026, 4, 2, 10, 0, 0), new DateTime(2027, 4, 1, 10, 0, 0), 9002, 1, 9002, 9002, 9002]);
        }

        [Fact]
        public void PrintsEachCellOfTheContractInPageOrder()
        {
            // Each line joins cells with " | ", and each value comes before its label. Dates print
            // as day-month-year, and the value 15000m prints as "15000.00". An empty line
            // separates the contract cells from the signature block.
            Assert.Equal(new[]
            {
                Header,
                "05-03-2026 | تاريخ العقد | MC-9001 | رقم العقد",
                "طرف أول | 0500000001 | 0110000001 | شركة الاختبار | الشركة",
                "طرف ثان | 0599000001 | 0119000001 | أحمد سالم | الاسم",
                "ركاب | نوع المصعد | حي النخيل | المشروع / العنوان",
                "0500000009 | جوال الأعطال | 1000000001 | هوية / سجل تجاري",
                "3 | عدد المصاعد | 06-03-2026 | تاريخ بداية العقد",
                "05-03-2027 | تاريخ نهاية العقد",
                "15000.00 | قيمة العقد",
                "SA01 | الآيبان | البنك الأول | البنك",
                "SA02 | الآيبان | البنك الثاني | البنك",
                "",
                "وعلى هذا تم الاتفاق",
                "الطرف الثاني | الطرف الأول",
                "أحمد سالم | شركة الاختبار",
            }, Print(9001));
        }

        [Fact]
        public void DatesShiftIntoTheStoreZoneAndAnEmptyDateStaysEmpty()
        {
            // This is 22:00 UTC. Any zone at least three hours ahead is past midnight, so the
            // printed day moves forward by one.
            var lateEvening = new DateTime(2026, 3, 5, 22, 0, 0);
            // First throws if the host knows no zone that far ahead.
            var zoneAhead = TimeZoneInfo.GetSystemTimeZones().First(zone => zone.GetUtcOffset(lateEvening) >= TimeSpan.FromHours(3));
            Insert("Setting", "Id, Name, Value, StoreId", [9001, "datetimesettings.defaultstoretimezoneid", zoneAhead.Id, 0]);
            // The end date is null so the test can check how an empty date prints.
            Insert("elevmaintenancecontract", "Id, MaintenanceContractNum, MaintenanceContractDateUtc, MaintenanceContractEndDateUtc, CorporateId",
                [9003, "MC-9003", lateEvening, null, 9001]);

            // The server runs in the store's zone too, so only a shift from UTC moves the date.
            var serverZone = Environment.GetEnvironmentVariable("TZ");
            Environment.SetEnvironmentVariable("TZ", zoneAhead.Id);
            // Clearing the cache makes TimeZoneInfo.Local be worked out again from the new TZ
            // value.
            TimeZoneInfo.ClearCachedData();
            string[] lines;
            // The finally block restores the process zone even if Print throws, so later tests in
            // the process keep the original zone.
            try
            {
                lines = Print(9003);
            }
            finally
            {
                Environment.SetEnvironmentVariable("TZ", serverZone);
                TimeZoneInfo.ClearCachedData();
            }

            Assert.Contains("06-03-2026 | تاريخ العقد | MC-9003 | رقم العقد", lines);
            // A null date leaves only an empty cell before its label.
            Assert.Contains(" | تاريخ نهاية العقد", lines);
        }

        [Fact]
        public void CustomerCellsPrintEmptyWithoutAttributesAddressOrCustomer()
        {
            // Customer 9002 has no attribute rows and no address, so the mobile, landline, address
            // and ID cells print empty.
            var withoutAttributes = Print(9002);
            Assert.Contains("طرف ثان |  |  | خالد علي | الاسم", withoutAttributes);
            Assert.Contains("بضائع | نوع المصعد |  | المشروع / العنوان", withoutAttributes);
            Assert.Contains("0500000008 | جوال الأعطال |  | هوية / سجل تجاري", withoutAttributes);

            // Contract 9003 has no customer. The signature line still prints the corporation name
            // next to the empty customer name.
            Insert("elevmaintenancecontract", "Id, MaintenanceContractNum, CorporateId, ElevTypeId", [9003, "MC-9003", 9001, 9001]);
            var withoutCustomer = Print(9003);
            Assert.Contains("طرف ثان |  |  |  | الاسم", withoutCustomer);
            Assert.Contains("ركاب | نوع المصعد |  | المشروع / العنوان", withoutCustomer);
            Assert.Contains(" | شركة الاختبار", withoutCustomer);
        }

        [Fact]
        public void AnIdThatNoContractHasPrintsTheHeaderAlone()
        {
            // 9999 lies in the test id range, but no contract has it.
            Assert.Equal(new[] { Header }, Print(9999));
        }

        static string[] Print(int contractId)
        {
            var writer = new StringWriter();
            new ElevMaintenanceContractRep(contractId).ExportToText(writer);
            // The output ends with a newline, so Split yields a trailing empty string, which
            // [..^1] drops. Empty lines inside the report are kept.
            return writer.ToString().Split(writer.NewLine)[..^1];
        }

        static void Insert(string table, string columns, params object[][] rows)
        {
            foreach (var row in rows)
            {
                // Placeholders @p0 to @pN follow the row's value positions, which Execute binds
                // under the same names.
                Execute($"INSERT INTO {table} ({columns}) VALUES ({string.Join(", ", row.Select((_, i) => "@p" + i))})", row);
            }
        }

        static void Execute(string sql, params object[] values)
        {
            // The settings file is read and parsed on every call.
            using var settings = JsonDocument.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "appsettings.json")));
            using var connection = new MySqlConnection(settings.RootElement.GetProperty("ConnectionStrings").GetProperty("localhost_elev45_Connection_New").GetString());
            connection.Open();
            using var command = new MySqlCommand(sql, connection);
            for (var i = 0; i < values.Length; i++)
            {
                command.Parameters.AddWithValue("@p" + i, values[i]);
            }
            command.ExecuteNonQuery();
        }
    }
}
