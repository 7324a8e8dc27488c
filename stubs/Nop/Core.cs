// Stand-in for the web store host (nopCommerce 4.60), which no registry serves: its engine, which hands out the
// three services that the report resolves, and the entities that they return.
namespace Nop.Core.Infrastructure
{
    using Nop.Services.Common;
    using Nop.Services.Customers;
    using Nop.Services.Helpers;
    using Stubs;
    using System;
    using System.Collections.Generic;

    public class EngineContext
    {
        static EngineContext current;
        readonly Dictionary<Type, object> services;

        EngineContext()
        {
            var connectionString = HostDatabase.ConnectionString("ConnectionString");
            services = new Dictionary<Type, object>
            {
                [typeof(ICustomerService)] = new CustomerService(connectionString),
                [typeof(IGenericAttributeService)] = new GenericAttributeService(connectionString),
                [typeof(IDateTimeHelper)] = new DateTimeHelper(connectionString),
            };
        }

        /// <summary>
        /// The running engine, made on first use.
        /// </summary>
        public static EngineContext Current => current ??= new EngineContext();

        public T Resolve<T>()
        {
            return (T)services[typeof(T)];
        }
    }
}

namespace Nop.Core.Domain.Customers
{
    public class Customer
    {
        public int Id { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
    }
}

namespace Nop.Core.Domain.Common
{
    public class Address
    {
        public int Id { get; set; }
        public string Address1 { get; set; }
    }
}
