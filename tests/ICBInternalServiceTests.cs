using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.ServiceModel.Description;
using BrimeNexDTO;
using Xunit;

namespace DorvoFen.Tests
{
    public class ICBInternalServiceTests
    {
        private static void WithClient(Func<string, object[], object> handler, Action<ICBInternalService> calls)
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            var address = new Uri("http://127.0.0.1:" + port + "/CBInternalService");

            ServiceImplementation.Handler = handler;
            var host = new ServiceHost(ServiceImplementation.Type);
            host.AddServiceEndpoint(typeof(ICBInternalService), new BasicHttpBinding(), address);
            host.Open();
            var factory = new ChannelFactory<ICBInternalService>(new BasicHttpBinding(), new EndpointAddress(address));
            try
            {
                calls(factory.CreateChannel());
            }
            finally
            {
                factory.Abort();
                host.Abort();
            }
        }

        [Fact]
        public void ContractIsServedAndCalledOverWcf()
        {
            var contract = ContractDescription.GetContract(typeof(ICBInternalService));
            var operationMembers = typeof(ICBInternalService).GetMethods()
                .Where(m => m.IsDefined(typeof(OperationContractAttribute), false)).Select(m => m.Name);
            Assert.Equal(operationMembers.OrderBy(n => n), contract.Operations.Select(o => o.Name).OrderBy(n => n));
            Assert.DoesNotContain(contract.Operations, o => o.Name == "convertecimalTotime" || o.IsOneWay);

            WithClient((name, args) =>
            {
                switch (name)
                {
                    case "AAATest": return (int)args[0] == 7;
                    case "SaveCustomer": return args[0] is Customer ? 12 : -1;
                    case "GetAllUsers": return args[0] == null ? new List<User> { new User(), new User() } : new List<User>();
                    case "GetCustomerProductFree":
                        var table = new DataTable("free");
                        table.Columns.Add("customer_id", typeof(int));
                        table.Rows.Add((int)args[0]);
                        table.Rows.Add((int)args[0] + 1);
                        return table;
                    case "GetCompanyID2Customer": return null;
                    default: throw new NotSupportedException(name);
                }
            }, client =>
            {
                Assert.True(client.AAATest(7));
                Assert.False(client.AAATest(8));
                Assert.Equal(12, client.SaveCustomer(new Customer()));
                Assert.Equal(2, client.GetAllUsers(null).Count);
                var free = client.GetCustomerProductFree(30);
                Assert.Equal(new object[] { 30, 31 }, free.Rows.Cast<DataRow>().Select(r => r["customer_id"]));
                Assert.Null(client.GetCompanyID2Customer(5));
            });
        }

        [Fact]
        public void ExceptionOfTheServiceReachesTheClientAsExceptionDetail()
        {
            WithClient((name, args) =>
            {
                if (args[0] == null)
                    throw new ArgumentNullException("c", "no customer");
                return 3;
            }, client =>
            {
                var fault = Assert.Throws<FaultException<ExceptionDetail>>(() => client.SaveCustomer(null));
                var message = new ArgumentNullException("c", "no customer").Message;
                Assert.Equal(message, fault.Message);
                Assert.Equal("System.ArgumentNullException", fault.Detail.Type);
                Assert.Equal(message, fault.Detail.Message);
                Assert.Equal(3, client.SaveCustomer(new Customer()));
            });
        }
    }
}
