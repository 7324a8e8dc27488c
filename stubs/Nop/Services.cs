// Stand-in for the web store host (nopCommerce 4.60), which no registry serves: the customer, generic attribute
// and date-time services that the report calls, reading the host's tables (stubs/nop.sql) with MySqlConnector.
namespace Nop.Services.Customers
{
    using Nop.Core.Domain.Common;
    using Nop.Core.Domain.Customers;
    using Stubs;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;

    public interface ICustomerService
    {
        Task<Customer> GetCustomerByIdAsync(int customerId);
        Task<string> GetCustomerFullNameAsync(Customer customer);
        Task<IList<Address>> GetAddressesByCustomerIdAsync(int customerId);
    }

    public class CustomerService : ICustomerService
    {
        readonly string connectionString;

        public CustomerService(string connectionString)
        {
            this.connectionString = connectionString;
        }

        /// <summary>
        /// Null when there is no such customer.
        /// </summary>
        public Task<Customer> GetCustomerByIdAsync(int customerId)
        {
            // Runs a query on every call, without the caching that the host's repository does.
            var row = HostDatabase.Query(connectionString, "SELECT Id, FirstName, LastName FROM Customer WHERE Id = @customerId",
                ("@customerId", customerId)).FirstOrDefault();
            return Task.FromResult(row == null ? null : new Customer { Id = (int)row["Id"], FirstName = row["FirstName"] as string, LastName = row["LastName"] as string });
        }

        public Task<string> GetCustomerFullNameAsync(Customer customer)
        {
            // Joins the names with one space and trims the result; a null customer throws
            // NullReferenceException here, where the host's service throws ArgumentNullException.
            return Task.FromResult($"{customer.FirstName} {customer.LastName}".Trim());
        }

        /// <summary>
        /// The customer's addresses in Id order.
        /// </summary>
        public Task<IList<Address>> GetAddressesByCustomerIdAsync(int customerId)
        {
            var rows = HostDatabase.Query(connectionString,
                "SELECT Address.Id, Address.Address1 FROM Address JOIN CustomerAddresses ON CustomerAddresses.Address_Id = Address.Id "
                + "WHERE CustomerAddresses.Customer_Id = @customerId ORDER BY Address.Id", ("@customerId", customerId));
            return Task.FromResult<IList<Address>>(rows.Select(row => new Address { Id = (int)row["Id"], Address1 = row["Address1"] as string }).ToList());
        }
    }
}

namespace Nop.Services.Common
{
    using Nop.Core.Domain.Customers;
    using Stubs;
    using System;
    using System.Linq;
    using System.Threading.Tasks;

    public interface IGenericAttributeService
    {
        Task<TPropType> GetAttributeAsync<TPropType>(Customer entity, string key);
    }

    public class GenericAttributeService : IGenericAttributeService
    {
        readonly string connectionString;

        public GenericAttributeService(string connectionString)
        {
            this.connectionString = connectionString;
        }

        /// <summary>
        /// The customer's attribute of that key for all stores; the type's default when there is none.
        /// </summary>
        public Task<TPropType> GetAttributeAsync<TPropType>(Customer entity, string key)
        {
            // The store id is fixed at 0, and the value is converted with Convert.ChangeType; the
            // host's method instead takes a storeId argument that defaults to 0.
            var row = HostDatabase.Query(connectionString,
                "SELECT Value FROM GenericAttribute WHERE KeyGroup = @keyGroup AND EntityId = @entityId AND `Key` = @key AND StoreId = @storeId",
                ("@keyGroup", "Customer"), ("@entityId", entity.Id), ("@key", key), ("@storeId", 0)).FirstOrDefault();
            return Task.FromResult(row == null ? default : (TPropType)Convert.ChangeType(row["Value"], typeof(TPropType)));
        }
    }
}

namespace Nop.Services.Helpers
{
    using Stubs;
    using System;
    using System.Linq;

    public interface IDateTimeHelper
    {
        TimeZoneInfo DefaultStoreTimeZone { get; }
        DateTime ConvertToUserTime(DateTime dt, TimeZoneInfo sourceTimeZone, TimeZoneInfo destinationTimeZone);
    }

    public class DateTimeHelper : IDateTimeHelper
    {
        readonly string connectionString;

        public DateTimeHelper(string connectionString)
        {
            this.connectionString = connectionString;
        }

        /// <summary>
        /// The zone that the setting datetimesettings.defaultstoretimezoneid names; the local zone when it is
        /// missing or empty.
        /// </summary>
        public TimeZoneInfo DefaultStoreTimeZone
        {
            get
            {
                var row = HostDatabase.Query(connectionString, "SELECT Value FROM Setting WHERE Name = @name",
                    ("@name", "datetimesettings.defaultstoretimezoneid")).FirstOrDefault();
                var timeZoneId = row?["Value"] as string;
                return string.IsNullOrEmpty(timeZoneId) ? TimeZoneInfo.Local : TimeZoneInfo.FindSystemTimeZoneById(timeZoneId);
            }
        }

        public DateTime ConvertToUserTime(DateTime dt, TimeZoneInfo sourceTimeZone, TimeZoneInfo destinationTimeZone)
        {
            return TimeZoneInfo.ConvertTime(dt, sourceTimeZone, destinationTimeZone);
        }
    }
}
