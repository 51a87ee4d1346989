/*
 * Serves generated customer data as JSON from a script-enabled ASMX web service. The two getters
 * build customers from a loop index or the requested id rather than reading stored records.
 * SaveCustomer returns the posted customer with a suffix added to its name. Nothing is shared
 * between calls, so each request builds fresh objects.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.Script.Services;
using System.Web.Services;
using ASP.NET_WSdemo.Models;

namespace ASP.NET_WSdemo
{
    /// <summary>
    /// Summary description for CustomerServices
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    [System.Web.Script.Services.ScriptService]
    public class CustomerServices : System.Web.Services.WebService
    {

        /// <summary>
        /// Answers HTTP GET with JSON: ten customers with ids 0 to 9, each with an empty order
        /// list; i = 3 gives Name "CustomerName3".
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json, UseHttpGet = true)]
        public List<Customer>getCustomerList()
        {
            List<Customer> customerList = new List<Customer>();
            for (int i = 0; i < 10;i++ )
            {
                Customer customer = new Customer();
                customer.id = i;
                customer.Name = "CustomerName" + i.ToString();
                customer.Surname = "CustomerSurname" + i.ToString();
                customer.Address = "CustomerStreet" + i.ToString();
                customer.ordersList = new List<Order>();
                customerList.Add(customer);
            }

            return customerList;
        }

        /// <summary>
        /// Any int id is accepted and echoed into every text field; id 7 gives Address
        /// "CustomerStreet7".
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json, UseHttpGet = true)]
        public Customer getCustomer(int id)
        {
            Customer customer = new Customer
            {
                id = id,
                Name = "CustomerName" + id.ToString(),
                Surname = "CustomerSurname" + id.ToString(),
                Address = "CustomerStreet" + id.ToString(),
                ordersList = new List<Order>()
            };

            // Five orders, each dated today in the server's short date format and numbered with a
            // fresh GUID string.
            for (int i = 0; i < 5; i++)
            {
                var order = new Order { date = DateTime.Now.ToShortDateString(), number = Guid.NewGuid().ToString() };
                customer.ordersList.Add(order);
            }

            return customer;
        }

        /// <summary>
        /// Without UseHttpGet, script callers must POST; "Just Saved" is appended with no space.
        /// </summary>
        [WebMethod]
        [ScriptMethod]
        public Customer SaveCustomer(Customer customer)
        {
            customer.Name += "Just Saved";
            return customer;
        }


    }
}
