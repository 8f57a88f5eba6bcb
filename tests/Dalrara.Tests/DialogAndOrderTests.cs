/*
 * Drives the app end to end through Phone and checks both what the screens show and what the
 * server's database stored. Each test starts its own app process against the single ShopServer
 * shared by the phone collection. Helpers walk to common places: a group with three products, a
 * place in the top list, and the cash form. Stored polls the database until an order's row
 * appears. Customer names carry the Run suffix so queries see only this run's rows. Tests that
 * must survive a restart pass the same data directory to two Start calls, since saved preferences
 * live there.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace Dalrara.Tests
{
    /// <summary>
    /// Sorting, language, both orders, the call and sign-in, from the launcher on the stand-in phone,
    /// against the replacement server.
    /// </summary>
    [Collection("phone")]
    public class DialogAndOrderTests
    {
        // Customers of this run, told apart from earlier runs' orders in the database.
        static readonly string Run = Guid.NewGuid().ToString("N").Substring(0, 8);
        /// <summary>
        /// Supplied by xUnit from the phone collection's fixture: one server process for all tests
        /// of that collection.
        /// </summary>
        readonly ShopServer _server;

        public DialogAndOrderTests(ShopServer server)
        {
            _server = server;
        }

        Phone Start(string dataDirectory = null)
        {
            // Every start uses the Azerbaijani locale, which the expected strings of these tests
            // rely on.
            var phone = new Phone(_server, "az_AZ.UTF-8", dataDirectory);
            // The first screen counts as ready only when both its product list and its category
            // list have items.
            phone.Until("show", s => phone.Items("phones").Length > 0 && phone.Items("categories").Length > 0);
            return phone;
        }

        static void OpenNokiaGroup(Phone phone)
        {
            // Opens the first category and waits for its groups, then picks subcategory 1 and its
            // first group, and waits until exactly three products are listed.
            phone.Until("item categories 0", s => phone.Items("groups").Length > 0);
            phone.Do("item subcategories 1");
            phone.Until("item groups 0", s => phone.Items("phones").Length == 3);
        }

        /// <summary>
        /// From the first screen to the product at that place of the top phones.
        /// </summary>
        static void OpenTopPhone(Phone phone, int place)
        {
            // Waits for the rating view, which appears once the product screen is showing.
            phone.Until("item phones " + place, s => phone.View("rating").Contains("Raiting"));
        }

        static void FillCashForm(Phone phone, string customer)
        {
            // Fills the four fields the cash form requires; the name is the key that later queries
            // select by.
            phone.Do("type name " + customer);
            phone.Do("type email aysel@mail.az");
            phone.Do("type phone 5551234");
            phone.Do("type address Nizami 5");
        }

        string Stored(string sql)
        {
            // The order row may appear some time after the tap, so this polls every 50 ms for up
            // to ten seconds and returns an empty string if no row arrives. Fields of a row are
            // joined by | and rows by ;, so rows a,b and c,d give a|b;c|d.
            var deadline = DateTime.Now.AddSeconds(10);
            while (true)
            {
                var rows = _server.Rows(sql);
                if (rows.Length > 0 || DateTime.Now > deadline)
                    return string.Join(";", rows.Select(r => string.Join("|", r.Elements().Select(e => e.Value))));
                System.Threading.Thread.Sleep(50);
            }
        }

        [Fact]
        public void TheSortChoiceIsSavedAndReloadsTheListInThatOrder()
        {
            // A data directory that outlives the first phone, so the second start reads the saved
            // sort choice.
            var data = Path.Combine(Path.GetTempPath(), "dalrara-test-" + Guid.NewGuid().ToString("N"));
            using (var phone = Start(data))
            {
                OpenNokiaGroup(phone);
                phone.Do("tap imageButtonSorting");
                Assert.Contains("dialog \"Sıralama\"", phone.Screen);
                // (*) marks the current choice; with a fresh data directory that is option 0.
                Assert.Contains("0 (*) Ada görə (A-Z)", phone.Screen);
                Assert.Contains("7 ( ) Baxış: çoxdan aza", phone.Screen);
                // Option 3 orders by price from high to low, so the 190, 90 and 35 AZN products
                // come in that order and the dialog closes.
                phone.Until("choose 3", s => phone.Items("phones").FirstOrDefault() == "Nokia Lumia 520 | 190 AZN");
                Assert.Equal(new[] { "Nokia Lumia 520 | 190 AZN", "Nokia Asha 300 | 90 AZN", "Nokia 105 | 35 AZN" }, phone.Items("phones"));
                Assert.DoesNotContain("dialog", phone.Screen);
            }
            using (var phone = Start(data))
            {
                // Without choosing again, the list already comes in the saved order and the dialog
                // marks option 3.
                OpenNokiaGroup(phone);
                Assert.Equal(new[] { "Nokia Lumia 520 | 190 AZN", "Nokia Asha 300 | 90 AZN", "Nokia 105 | 35 AZN" }, phone.Items("phones"));
                phone.Do("tap imageButtonSorting");
                Assert.Contains("3 (*) Qiymət: bahadan ucuza", phone.Screen);
            }
        }

        [Fact]
        public void AFullCashFormStoresTheOrderConfirmsAndClosesItself()
        {
            using (var phone = Start())
            {
                OpenTopPhone(phone, 0);
                phone.Do("tap cash");
                // The payment list has a single entry, already selected.
                Assert.Equal(new[] { "Kuryerə nəğd pulla *" }, phone.Items("payment"));
                FillCashForm(phone, "Cash Customer " + Run);
                // phoneCode item 4 is stored as prefix 051, and count item 1 as a quantity of 2.
                phone.Do("item phoneCode 4");
                phone.Do("item count 1");
                phone.Do("type comment after six");
                // The price 450 is above 300, so the default gold warranty costs 45, as the stored
                // row shows.
                phone.Do("tap SaveCash");
                Assert.Contains("dialog \"Diqqət\" \"Sifarişiniz qəbul olundu, tezliklə sizinlə əlaqə saxlanılacaq\"", phone.Screen);
                // After the confirmation is dismissed, a second tap brings no dialog. The stored
                // string must hold exactly one row, so the order is not saved twice.
                phone.Do("back");
                Assert.DoesNotContain("dialog", phone.Do("tap SaveCash"));
                Assert.Equal("1|450|Qızıl zəmanət (3 il) + 45 AZN|45|2|aysel@mail.az|051|5551234|Nizami 5|after six",
                    Stored("SELECT product_id, product_price, warranty_type, warranty_cost, qty, email, phone_prefix, phone_number, delivery_address, notes FROM oc_cash_applications WHERE customer = 'Cash Customer " + Run + "'"));
                // The form closes itself; this waits until the [Telephones] screen is back before
                // the phone is disposed.
                phone.Until("wait 100", s => s.StartsWith("[Telephones]"));
            }
        }

        [Fact]
        public void AnEmptyRequiredFieldShowsTheErrorAndStoresNothing()
        {
            using (var phone = Start())
            {
                OpenTopPhone(phone, 0);
                phone.Do("tap cash");
                FillCashForm(phone, "Once Customer " + Run);
                // The command without text empties the email field.
                phone.Do("type email");
                phone.Do("tap SaveCash");
                Assert.Contains("dialog \"Diqqət\" \"Bütün vacib xanaları doldurun\"", phone.Screen);
                phone.Do("back");
                phone.Do("type email aysel@mail.az");
                phone.Do("tap SaveCash");
                Assert.Contains("Sifarişiniz qəbul olundu", phone.Screen);
                // No ; in the result means at most one row for this customer, so the refused first
                // tap stored nothing.
                Assert.DoesNotContain(";", Stored("SELECT app_id FROM oc_cash_applications WHERE customer = 'Once Customer " + Run + "'"));

                phone.Until("wait 100", s => s.StartsWith("[Telephones]"));
                // Then the credit path: tap credit waits until the plans load, and step two with
                // only a name filled stays on [Credit2] with the same error.
                phone.Until("tap credit", s => phone.Items("plans").Length > 0);
                phone.Do("tap next");
                phone.Do("type name Once Customer " + Run);
                phone.Do("tap imageButton1");
                Assert.StartsWith("[Credit2]", phone.Screen);
                Assert.Contains("dialog \"Diqqət\" \"Bütün vacib xanaları doldurun\"", phone.Screen);
            }
        }

        /// <summary>
        /// A cash order from the product screen with the warranty at that place of the list; the
        /// warranty cost stored, once the form has closed itself.
        /// </summary>
        string OrderCashWithWarranty(Phone phone, string customer, int warranty)
        {
            phone.Do("tap cash");
            FillCashForm(phone, customer);
            // The warranty is chosen by its place in the list, where 0 is the gold entry and 1 the
            // standard one.
            phone.Do("item warranty " + warranty);
            phone.Do("tap SaveCash");
            // Read before the form closes; Stored keeps polling until the row is there.
            var cost = Stored("SELECT warranty_cost FROM oc_cash_applications WHERE customer = '" + customer + "'");
            phone.Until("wait 100", s => s.StartsWith("[Telephones]"));
            return cost;
        }

        [Fact]
        public void TheStoredCashWarrantyFollowsTheCreditTypeAndPriceBand()
        {
            using (var phone = Start())
            {
                OpenTopPhone(phone, 0);
                // The first top product costs 450, so gold costs 45 and standard costs 0.
                Assert.Equal("45", OrderCashWithWarranty(phone, "Gold Over 300 " + Run, 0));
                Assert.Equal("0", OrderCashWithWarranty(phone, "Standard Type One " + Run, 1));
                // Each exit goes back one screen.
                phone.Do("tap exit");

                OpenTopPhone(phone, 3);
                phone.Do("tap cash");
                // This product's credit type offers only the standard warranty.
                Assert.Equal(new[] { "Standart zəmanət (1 il) + 0 AZN *" }, phone.Items("warranty"));
                phone.Do("tap exit");
                phone.Do("tap exit");

                OpenNokiaGroup(phone);
                // Item 2 of the group is the 190 AZN product, in the 101 to 200 band, so gold
                // costs 25.
                phone.Until("item phones 2", "\"Nokia Lumia 520\"");
                Assert.Equal("25", OrderCashWithWarranty(phone, "Gold Under 200 " + Run, 0));
            }
        }

        [Fact]
        public void TheCreditApplicationPricesThePlanAndAccessoriesAndStoresTheFourSteps()
        {
            using (var phone = Start())
            {
                OpenTopPhone(phone, 0);
                // The credit screen is ready when the monthly payment shows 159 AZN for the
                // default plan.
                phone.Until("tap credit", s => phone.View("monthly").Contains("\"159 AZN\""));
                // Plans read fee | months: the first two carry no fee, 12 months cost 45 and 18
                // months cost 90.
                Assert.Equal(new[] { "0 | 3", "0 | 6", "45 | 12", "90 | 18" }, phone.Items("plans"));
                Assert.Equal(new[] { "Sony MDR-ZX100 | 25 AZN", "Galaxy S4 Flip Cover | 30 AZN" }, phone.Items("accessories"));
                // Each change reprices the monthly payment. The 12-month plan gives 40, adding the
                // 25 AZN accessory gives 42, and a down payment of 100, applied on Enter, gives
                // 36.
                phone.Until("item plans 2", s => phone.View("monthly").Contains("\"40 AZN\""));
                Assert.Contains("12 *", phone.Items("period"));
                phone.Do("item accessories 0");
                Assert.Contains("\"42 AZN\"", phone.View("monthly"));
                phone.Do("type editText1 100");
                phone.Until("key editText1 Enter", s => phone.View("monthly").Contains("\"36 AZN\""));

                phone.Do("tap next");
                phone.Do("type name Credit Customer " + Run);
                phone.Do("type mobile 5551234");
                // mobileCode item 2 is stored as prefix 055.
                phone.Do("item mobileCode 2");
                phone.Do("type passport 1234567");
                phone.Do("type pin 5ZK2L9P");
                // The birth-date field opens a date picker; the chosen day is stored with a
                // midnight time.
                phone.Do("tap editText1");
                Assert.Contains("dialog date picker", phone.Screen);
                phone.Do("date 1990-05-17");
                Assert.StartsWith("[Credit3]", phone.Do("tap imageButton1"));
                // Step three opens with the first city selected for the registration address.
                Assert.Equal(new[] { "Bakı *", "Gəncə", "Lənkəran", "Şəki", "Sumqayıt" }, phone.Items("regCity"));
                phone.Do("type regAddress Nizami 5");
                phone.Do("type regPhone 4981234");
                // Without the actual address the step refuses to go on. With sameAddress ticked it
                // passes, and live_city is stored as the same city as reg_city.
                phone.Do("tap imageButton1");
                Assert.Contains("dialog", phone.Screen);
                phone.Do("back");
                phone.Do("tap sameAddress");
                Assert.StartsWith("[Credit4]", phone.Do("tap imageButton1"));
                phone.Do("type company Azersu");
                // A company name alone does not satisfy step four; ticking noWork skips the work
                // details and the application goes through.
                phone.Do("tap btn_ok");
                Assert.Contains("dialog \"Diqqət\" \"Bütün vacib xanaları doldurun\"", phone.Screen);
                phone.Do("back");
                phone.Do("tap noWork");
                phone.Do("tap btn_ok");
                Assert.Contains("Sifarişiniz qəbul olundu", phone.Screen);
                phone.Do("back");
                // A second tap after the confirmation brings no dialog, and the single-row results
                // below show nothing was stored twice.
                Assert.DoesNotContain("dialog", phone.Do("tap btn_ok"));

                var details = "product, price, downpayment, duration, warranty, monthly, uid, id_prefix, id, birthday, reg_city, reg_address, home_phone, mob_phone_prefix, mob_phone, live_city, company";
                // One row per application, holding the down payment, the 12-month duration, the 45
                // fee and the monthly text exactly as the screen showed it.
                Assert.Equal("Samsung Galaxy S4|450|100|12|45|36 AZN|5ZK2L9P|AZE №|1234567|1990-05-17 00:00:00|Bakı|Nizami 5|4981234|055|5551234|Bakı|Azersu",
                    Stored("SELECT " + details + " FROM oc_app_details WHERE customer = 'Credit Customer " + Run + "'"));
                // The chosen accessory is stored in its own table, tied to the application by
                // app_id.
                Assert.Equal("Sony MDR-ZX100|25|MDR-ZX100", Stored("SELECT acc_name, acc_price, code FROM oc_app_accessories JOIN oc_app_details USING (app_id) WHERE customer = 'Credit Customer " + Run + "'"));
                // Once the form closes itself, the app shows [Credit3] again.
                phone.Until("wait 100", s => s.StartsWith("[Credit3]"));
            }
        }

        [Fact]
        public void TheLanguageChoiceIsSavedAndSwitchesStringsDataAndFormLists()
        {
            // A data directory that outlives the first phone, so the restart below reads the saved
            // language.
            var data = Path.Combine(Path.GetTempPath(), "dalrara-test-" + Guid.NewGuid().ToString("N"));
            using (var phone = Start(data))
            {
                phone.Do("tap imageButtonLanguage");
                Assert.Contains("dialog \"Dil\"", phone.Screen);
                Assert.Contains("0 (*) Azərbaycan dili", phone.Screen);
                // Option 1 switches the category list and the other strings to the second
                // language.
                phone.Until("choose 1", s => phone.Items("categories").FirstOrDefault() == "Телефоны");
                Assert.Contains("\"Новые поступления\"", phone.View("newAddition"));
                Assert.DoesNotContain("dialog", phone.Screen);

                OpenTopPhone(phone, 0);
                // Product parameters also come in the chosen language.
                phone.Until("tap imageOption", s => phone.View("parameters").Contains("Экран: 5.0 in"));
                phone.Do("tap cash");
                Assert.Equal(new[] { "Наличными курьеру *" }, phone.Items("payment"));
                // button1 on the cash form opens its own language dialog. Choosing 0 there redraws
                // the payment and warranty lists at once, with gold at 45 for this 450 AZN
                // product.
                phone.Do("tap button1");
                Assert.Contains("dialog \"Выберите язык\"", phone.Screen);
                phone.Do("choose 0");
                Assert.Equal(new[] { "Kuryerə nəğd pulla *" }, phone.Items("payment"));
                Assert.Equal(new[] { "Qızıl zəmanət (3 il) + 45 AZN *", "Standart zəmanət (1 il) + 0 AZN" }, phone.Items("warranty"));
                phone.Do("tap exit");
                phone.Until("tap credit", s => phone.Items("plans").Length > 0);
                phone.Do("tap next");
                phone.Do("type name Aysel");
                phone.Do("type mobile 5551234");
                phone.Do("type passport 1234567");
                phone.Do("type pin 5ZK2L9P");
                phone.Until("tap imageButton1", s => phone.Items("regCity").SequenceEqual(new[] { "Bakı *", "Gəncə", "Lənkəran", "Şəki", "Sumqayıt" }));
                phone.Do("tap button1");
                // The city list is rebuilt for each language and ordered differently in each, so
                // it is compared as a whole.
                phone.Until("choose 1", s => phone.Items("regCity").SequenceEqual(new[] { "Баку *", "Гянджа", "Ленкорань", "Сумгаит", "Шеки" }));
                Assert.Contains("dialog \"Выберите язык\"", phone.Do("tap button1"));
                phone.Until("choose 0", s => phone.Items("regCity").SequenceEqual(new[] { "Bakı *", "Gəncə", "Lənkəran", "Şəki", "Sumqayıt" }));
                // exit from step three returns to [Credit2]. The language chosen there sticks,
                // since the next button1 dialog is titled in the second language again.
                Assert.StartsWith("[Credit2]", phone.Do("tap exit"));
                phone.Do("tap button1");
                phone.Do("choose 1");
                Assert.Contains("dialog \"Выберите язык\"", phone.Do("tap button1"));
            }
            // A new start on the same data directory comes up in the last chosen language.
            using (var phone = Start(data))
                Assert.Equal(new[] { "Телефоны", "Аксессуары", "Планшеты" }, phone.Items("categories"));
        }

        [Fact]
        public void TheCallButtonDialsTheShop()
        {
            using (var phone = Start())
                Assert.Contains("started outside: android.intent.action.CALL tel:*0171", phone.Do("tap imageButtonCall"));
        }

        [Fact]
        public void ASignInIsSavedAndRestoredAtTheNextStartAndAWrongOneIsNot()
        {
            var data = Path.Combine(Path.GetTempPath(), "dalrara-test-" + Guid.NewGuid().ToString("N"));
            // The app's saved preferences, read straight from the data directory.
            var preferences = Path.Combine(data, "shared_prefs", "Dalrara.xml");
            // The server is shared, so earlier tests may already have sent this sign-in; the
            // counts below are taken relative to this one.
            var signIns = _server.Requests("applogin.json?u=aysel&p=Bahar2014");
            using (var phone = Start(data))
            {
                // From the first screen, changeLanguage leads to [LoginActivity].
                Assert.StartsWith("[LoginActivity]", phone.Do("tap changeLanguage"));
                phone.Do("type loginEdit aysel");
                phone.Do("type passwordEdit Winter2013");
                // The error view's line ends in hidden until a failed sign-in shows it.
                phone.Until("tap loginButton", s => !phone.View("errorMessage").EndsWith("hidden"));
                Assert.Contains("\"Wrong login or password\"", phone.View("errorMessage"));
                // A refused password leaves no Password entry in the preferences.
                Assert.DoesNotContain("Password", File.ReadAllText(preferences));

                phone.Do("type passwordEdit Bahar2014");
                phone.Until("tap loginButton", "[FirstView]");
                // A sign-in that reaches [FirstView] saves the password in the preferences file.
                Assert.Contains("<string name=\"Password\">Bahar2014</string>", File.ReadAllText(preferences));
            }
            // Exactly one such request so far: AwaitRequests fails on more as well as on fewer.
            _server.AwaitRequests("applogin.json?u=aysel&p=Bahar2014", signIns + 1);
            // Adds a customer directly in the database, with the password hashed by SHA2 in the
            // query, to sign in with below.
            _server.Rows("INSERT INTO oc_customer (login, password, firstname, lastname, email) VALUES ('nigar" + Run + "', SHA2('Yaz&2015', 256), 'Nigar', 'Əliyeva', 'nigar@mail.az')");
            using (var phone = Start(data))
            {
                // At the next start the saved sign-in is sent again without any typing, which
                // makes one more request.
                _server.AwaitRequests("applogin.json?u=aysel&p=Bahar2014", signIns + 2);
                phone.Do("tap changeLanguage");
                // A customer that exists only in the database is accepted as well.
                phone.Do("type loginEdit nigar" + Run);
                phone.Do("type passwordEdit Yaz&2015");
                phone.Until("tap loginButton", "[FirstView]");
            }
        }
    }
}
