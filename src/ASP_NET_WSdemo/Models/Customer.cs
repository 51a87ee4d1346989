/*
 * Plain data holder for a customer's identity, name, address and their orders.
 */
using System.Collections.Generic;

namespace ASP.NET_WSdemo.Models
{
    public class Customer
    {
        public int id { get; set; }
        public string Name { get; set; }
        public string Surname { get; set; }
        public string Address { get; set; }
        /// <summary>
        /// Starts null because no list is created here.
        /// </summary>
        public List<Order> ordersList { get; set; }
    }
}
