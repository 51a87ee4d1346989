/*
 * Data holder for one order, with its date and number kept as strings.
 */
namespace ASP.NET_WSdemo.Models
{
    public class Order
    {
        public string date { get; set; }
        public string number { get; set; }
    }
}
