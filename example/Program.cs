/*
 * Round-trips an order email through XmlSerializer: it wraps a two-job order in an EmailMessage,
 * writes it to a string, parses that string back and prints fields of the restored object.
 */
using System.Xml.Serialization;
using Peltetor.Messaging;
using Peltetor.Messaging.Email;

// A service builds an order email and puts it on the email queue as XML.
var order = new OrderSubmitEmailData
{
    OrderID = "1001_2",
    Email = "ann@example.com",
    ShippingAddress = new OrderSubmitEmailData.Address { FirstName = "Ann", LastName = "Lee", AddressLine1 = "1 Main St", City = "Springfield", State = "IL", ZipCode = "62701" },
    Jobs = new List<OrderSubmitEmailData.OrderJob>
    {
        new() { Name = "Prints", ProductType = ProductType.RegularPhotoPrint, Items = new() { new() { Quantity = 10, TotalPrice = 2.90m }, new() { Quantity = 5, IsOnSale = true, TotalPrice = 1.00m } } },
        new() { Name = "Book", ProductType = ProductType.Books, Items = new() { new() { Quantity = 1, TotalPrice = 29.99m } } },
    },
};
order.Header.Recipients.Add(new EmailRecipient("Ann Lee", "ann@example.com"));

var serializer = new XmlSerializer(typeof(EmailMessage));
var writer = new StringWriter();
serializer.Serialize(writer, new EmailMessage(order));
Console.WriteLine(writer);

// The email service reads it back from the queue.
var read = (EmailMessage)serializer.Deserialize(new StringReader(writer.ToString()))!;
// The cast throws InvalidCastException unless the parsed Email is an OrderSubmitEmailData.
var email = (OrderSubmitEmailData)read.Email;
Console.WriteLine($"Type: {email.GetType().Name}");
Console.WriteLine($"EmailType: {email.EmailType}");
Console.WriteLine($"CleanOrderID: {email.CleanOrderID}");
// Jobs[0] is the Prints job, whose two items hold quantities 10 and 5.
Console.WriteLine($"First job's TotalQuantity: {email.Jobs[0].TotalQuantity}");
