// Stand-in for the shop's web API (http://api.shop.example/...; not the shop's server): a small replacement
// over the MariaDB database of schema.sql and seed.sql, answering what the app's ObmenWelmevio asks, as
// ../shared/DESIGN.md's contract says. It listens on 127.0.0.1 (--port, 5080 by default) and is reached
// as the HTTP proxy, so the app keeps its URLs. The connection string is ConnectionStrings:Shop.
using System;
using System.Globalization;
using System.Text.Json;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using MySqlConnector;

var builder = WebApplication.CreateBuilder(args);
// Each request is logged (its request line) on the standard output.
builder.Logging.SetMinimumLevel(LogLevel.Warning).AddFilter("Microsoft.AspNetCore.Hosting.Diagnostics", LogLevel.Information);
var app = builder.Build();
app.Urls.Add("http://127.0.0.1:" + (app.Configuration["port"] ?? "5080"));
var connectionString = app.Configuration.GetConnectionString("Shop")
    ?? "Server=127.0.0.1;User ID=dalrara;Password=dalrara;Database=dalrara;AllowUserVariables=True";

// A missing or non-numeric value counts as 0.
int Number(HttpRequest request, string name)
{
    int value;
    return int.TryParse(request.Query[name], out value) ? value : 0;
}

async Task<MySqlConnection> Open()
{
    var connection = new MySqlConnection(connectionString);
    await connection.OpenAsync();
    return connection;
}

MySqlCommand Command(MySqlConnection connection, string sql, params (string Name, object Value)[] parameters)
{
    var command = new MySqlCommand(sql, connection);
    foreach (var parameter in parameters)
        command.Parameters.AddWithValue(parameter.Name, parameter.Value);
    return command;
}

// The monthly payment of a plan: what is left after the down payment, with the plan's markup, over its months.
int Monthly(int price, int downPayment, int months, int markupPercent)
{
    if (months <= 0)
        return 0;
    return (int)Math.Round(Math.Max(0, price - downPayment) * (100m + markupPercent) / (100m * months), MidpointRounding.AwayFromZero);
}

// The app's SQL as it comes; the rows of the last result set, a <numeric-key> each, a child per column.
app.MapGet("/pheela.xml", async (HttpRequest request) =>
{
    await using var connection = await Open();
    await using var reader = await new MySqlCommand(request.Query["query"], connection).ExecuteReaderAsync();
    var root = new XElement("root");
    do
    {
        if (reader.FieldCount == 0)
            continue;
        root = new XElement("root");
        while (await reader.ReadAsync())
        {
            var row = new XElement("numeric-key");
            for (var i = 0; i < reader.FieldCount; i++)
            {
                var value = reader.GetValue(i);
                row.Add(new XElement(XmlConvert.EncodeLocalName(reader.GetName(i)),
                    value is DateTime date ? date.ToString("yyyy-MM-dd HH:mm:ss") : Convert.ToString(value, CultureInfo.InvariantCulture)));
            }
            root.Add(row);
        }
    } while (await reader.NextResultAsync());
    return Results.Text(root.ToString(SaveOptions.DisableFormatting), "text/xml");
});

// The credit plans of a product's credit type, priced for that product.
app.MapGet("/credittable.xml", async (HttpRequest request) =>
{
    await using var connection = await Open();
    var root = new XElement("root");
    int price = 0, creditId = 0;
    await using (var product = await Command(connection, "SELECT product_price, credit_id FROM oc_product WHERE product_id = @id",
        ("@id", Number(request, "product_id"))).ExecuteReaderAsync())
    {
        if (!await product.ReadAsync())
            return Results.Text(root.ToString(), "text/xml");
        price = product.GetInt32(0);
        creditId = product.GetInt32(1);
    }
    await using var plans = await Command(connection,
        "SELECT months, downpayment_percent, markup_percent FROM oc_credit_plans WHERE credit_id = @credit ORDER BY months",
        ("@credit", creditId)).ExecuteReaderAsync();
    while (await plans.ReadAsync())
    {
        var downPayment = price * plans.GetInt32(1) / 100;
        root.Add(new XElement("line",
            new XElement("DownPayment", downPayment),
            new XElement("Months", plans.GetInt32(0)),
            new XElement("MonthlyPayment", Monthly(price, downPayment, plans.GetInt32(0), plans.GetInt32(2)))));
    }
    return Results.Text(root.ToString(SaveOptions.DisableFormatting), "text/xml");
});

// The monthly payment for a price, credit type, term and down payment: the markup is that of the
// credit type's longest plan not longer than the term.
app.MapGet("/proc.json", async (HttpRequest request) =>
{
    var months = Number(request, "credit_duration");
    await using var connection = await Open();
    var markup = await Command(connection,
        "SELECT markup_percent FROM oc_credit_plans WHERE credit_id = @credit AND months <= @months ORDER BY months DESC LIMIT 1",
        ("@credit", Number(request, "credit_id")), ("@months", months)).ExecuteScalarAsync();
    var monthly = Monthly(Number(request, "product_price"), Number(request, "credit_downpayment"), months, markup == null ? 0 : Convert.ToInt32(markup));
    return Results.Text(monthly.ToString(CultureInfo.InvariantCulture), "application/json");
});

// The sign-in: false unless the user and password match a customer.
app.MapGet("/applogin.json", async (HttpRequest request) =>
{
    await using var connection = await Open();
    await using var reader = await Command(connection,
        "SELECT customer_id, firstname, lastname, email FROM oc_customer WHERE login = @login AND password = SHA2(@password, 256)",
        ("@login", (string)request.Query["u"] ?? ""), ("@password", (string)request.Query["p"] ?? "")).ExecuteReaderAsync();
    if (!await reader.ReadAsync())
        return Results.Text("false", "application/json");
    return Results.Text(JsonSerializer.Serialize(new
    {
        customer_id = reader.GetInt32(0),
        firstname = reader.GetString(1),
        lastname = reader.GetString(2),
        email = reader.GetString(3),
    }), "application/json");
});

// A product's extra images, as paths under /images/.
app.MapGet("/moreimages.json", async (HttpRequest request) =>
{
    await using var connection = await Open();
    await using var reader = await Command(connection, "SELECT image FROM oc_product_images WHERE product_id = @id ORDER BY sort_order",
        ("@id", Number(request, "product_id"))).ExecuteReaderAsync();
    var images = new System.Collections.Generic.List<string>();
    while (await reader.ReadAsync())
        images.Add("/images/" + reader.GetString(0));
    return Results.Text(JsonSerializer.Serialize(images), "application/json");
});

app.Run();
