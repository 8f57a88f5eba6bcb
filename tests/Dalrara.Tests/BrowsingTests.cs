/*
 * Tests the browsing screens end to end: each test starts a Phone for the shared ShopServer, sends
 * it the phone's text commands and asserts on the printed screen, its listed items and single view
 * lines. Start holds each test back until the launcher's lists have loaded. Until is used wherever
 * content arrives from the server later, with a condition or text to wait for. One test leaves the
 * phone out and drives CategorysViewModel directly against the server.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using Dalrara.Core;
using Dalrara.Core.ViewModels;
using Xunit;

namespace Dalrara.Tests
{
    /// <summary>
    /// The browsing jobs, from the launcher on the stand-in phone, against the replacement server.
    /// </summary>
    [Collection("phone")]
    public class BrowsingTests
    {
        /// <summary>
        /// xUnit passes in the fixture of the "phone" collection, so every test here gets the same
        /// server, and tests in one collection run one after another, not in parallel.
        /// </summary>
        readonly ShopServer _server;

        public BrowsingTests(ShopServer server)
        {
            _server = server;
        }

        /// <summary>
        /// The language is passed to the phone as the device locale; the default gives the
        /// Azerbaijani texts most tests expect. The wait ends only when the phones, categories and
        /// banner pager are all non-empty.
        /// </summary>
        Phone Start(string language = "az_AZ.UTF-8", string dataDirectory = null)
        {
            var phone = new Phone(_server, language, dataDirectory);
            phone.Until("show", s => phone.Items("phones").Length > 0 && phone.Items("categories").Length > 0 && phone.Items("pager").Length > 0);
            return phone;
        }

        [Fact]
        public void StartShowsTopPhonesBannersAndRootCategoriesInTheDeviceLanguageAndSavesTheDefaults()
        {
            using (var phone = Start("ru_RU.UTF-8"))
            {
                Assert.StartsWith("[FirstView]", phone.Screen);
                Assert.Equal(new[] { "Samsung Galaxy S4 | 450 AZN", "Samsung Galaxy A5 | 380 AZN", "Apple iPad mini | 650 AZN", "Apple iPhone 4s | 160 AZN" }, phone.Items("phones"));
                Assert.Equal(new[] { "Galaxy S4: yeni qiymət", "iPhone 5s: 0% kredit", "Aksesuarlara 20% endirim" }, phone.Items("pager"));
                Assert.Equal(new[] { "Телефоны", "Аксессуары", "Планшеты" }, phone.Items("categories"));
                Assert.Contains("\"Новые поступления\"", phone.View("newAddition"));
                // Under ru_RU only the category names and the newAddition label are Russian, while
                // the banner texts stay Azerbaijani; the first start also writes Language 2 and
                // Sorting 1 into the app's shared preferences file.
                var preferences = File.ReadAllText(Path.Combine(phone.DataDirectory, "shared_prefs", "Dalrara.xml"));
                Assert.Contains("<string name=\"Language\">2</string>", preferences);
                Assert.Contains("<string name=\"Sorting\">1</string>", preferences);
            }
        }

        [Fact]
        public void BannerArrowsMoveThePagerAndShowOnlyWhereThereIsAPageToGo()
        {
            using (var phone = Start())
            {
                Assert.Contains("page 0", phone.View("pager"));
                Assert.EndsWith("hidden", phone.View("buttonTopPrevious"));
                // With three banners, page 0 shows only the next arrow, page 1 shows both and page
                // 2 only the previous one.
                phone.Do("tap buttonTopNext");
                Assert.Contains("page 1", phone.View("pager"));
                Assert.DoesNotContain("hidden", phone.View("buttonTopPrevious"));
                Assert.DoesNotContain("hidden", phone.View("buttonTopNext"));
                phone.Do("tap buttonTopNext");
                Assert.Contains("page 2", phone.View("pager"));
                Assert.EndsWith("hidden", phone.View("buttonTopNext"));
                phone.Do("tap buttonTopPrevious");
                phone.Do("tap buttonTopPrevious");
                Assert.Contains("page 0", phone.View("pager"));
                Assert.EndsWith("hidden", phone.View("buttonTopPrevious"));
            }
        }

        [Fact]
        public void SearchFromEachScreenListsTheMatchingProductsInTheSortOrder()
        {
            using (var phone = Start())
            {
                phone.Do("tap imageButtonSearch");
                phone.Do("type editText 520");
                // The search runs on the Enter key and its results come from the server, so Until
                // waits for the list; 520 matches both Nokia Lumia 520 and Power Bank 5200, and
                // each expected list here is in alphabetical order of name.
                phone.Until("key editText Enter", s => phone.Items("phones").Length > 0);
                Assert.Contains("[TelephonesList]", phone.Screen);
                Assert.Equal(new[] { "Nokia Lumia 520 | 190 AZN", "Power Bank 5200 | 45 AZN" }, phone.Items("phones"));

                phone.Do("tap imageButtonSearch");
                phone.Do("type editText galaxy");
                phone.Until("key editText Enter", s => phone.Items("phones").Length == 4);
                Assert.Equal(new[] { "Galaxy S4 Flip Cover | 30 AZN", "Samsung Galaxy A5 | 380 AZN", "Samsung Galaxy S4 | 450 AZN", "Samsung Galaxy Tab 3 | 420 AZN" }, phone.Items("phones"));

                // Opening the second result moves to the product screen, so the three searches
                // start from the launcher, the list and the product in turn.
                phone.Until("item phones 1", "[Telephones]");
                phone.Do("tap imageButtonSearch");
                phone.Do("type editText iPhone");
                phone.Until("key editText Enter", s => phone.Items("phones").Length == 2);
                Assert.Equal(new[] { "Apple iPhone 4s | 160 AZN", "Apple iPhone 5s | 900 AZN" }, phone.Items("phones"));
            }
        }

        [Fact]
        public void SearchFromTheCategoriesWithNoMatchShowsTheNotFoundState()
        {
            using (var phone = Start())
            {
                phone.Until("item categories 0", s => phone.Items("groups").Length > 0);
                // The search field starts hidden here, and the phone refuses to type into a hidden
                // view, so the search button is tapped first.
                Assert.EndsWith("hidden", phone.View("editText"));
                phone.Do("tap imageButtonSearch");
                phone.Do("type editText Xperia");
                phone.Until("key editText Enter", s => !phone.View("notFound").EndsWith("hidden"));
                Assert.Contains("[TelephonesList]", phone.Screen);
                Assert.Contains("\"Heç nə tapılmadı\"", phone.View("notFound"));
                Assert.Empty(phone.Items("phones"));
            }
        }

        [Fact]
        public void ARootCategoryShowsTheGroupsOfTheSelectedSubcategoryAndAGroupItsSortedProducts()
        {
            using (var phone = Start())
            {
                phone.Until("item categories 0", s => phone.Items("groups").Length > 0);
                Assert.Contains("\"Telefonlar\"", phone.View("title"));
                // The trailing star marks the spinner's selected entry: the first subcategory is
                // preselected and its groups, Samsung and Apple, show first.
                Assert.Equal(new[] { "Smartfonlar *", "Sadə telefonlar" }, phone.Items("subcategories"));
                Assert.Equal(new[] { "Samsung", "Apple" }, phone.Items("groups"));
                phone.Do("item subcategories 1");
                Assert.Equal(new[] { "Nokia" }, phone.Items("groups"));
                phone.Until("item groups 0", s => phone.Items("phones").Length > 0);
                Assert.Contains("\"Nokia\"", phone.View("title"));
                Assert.Equal(new[] { "Nokia 105 | 35 AZN", "Nokia Asha 300 | 90 AZN", "Nokia Lumia 520 | 190 AZN" }, phone.Items("phones"));
            }
        }

        /// <summary>
        /// The view model alone, against the server: the subcategory picked before the groups have
        /// arrived is the one whose groups are shown.
        /// </summary>
        [Fact]
        public void ASubcategoryPickedBeforeTheGroupsArriveShowsItsOwnGroups()
        {
            // The app's requests name the shop's own host, so this process-wide default proxy is
            // what routes the view model's requests to the server without the phone.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + _server.Port);
            App.Language = "1";
            var model = new CategorysViewModel();
            // When the view model selects the first subcategory, this handler selects the second
            // inside that change notification, while the first one's groups may still be on their
            // way; only the second's group, Nokia, may end up shown, not Samsung and Apple.
            model.PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == "SelectedItem" && model.SelectedItem == model.ListCategorysDetal[0])
                    model.SelectedItem = model.ListCategorysDetal[1];
            };
            model.Init("1", "Telefonlar");
            // Polls in 50 ms steps for up to 10 seconds; if the groups never arrive, Select on the
            // null list throws and the test fails there.
            var deadline = DateTime.Now.AddSeconds(10);
            while (model.CategorysDetalMy == null && DateTime.Now < deadline)
                System.Threading.Thread.Sleep(50);
            Assert.Equal(new[] { "Nokia" }, model.CategorysDetalMy.Select(t => t.Name));
        }

        [Fact]
        public void CategorySixShowsItsImageChildrenAtOnce()
        {
            using (var phone = Start())
            {
                // The third root category has no subcategories, so its groups fill at once and the
                // subcategory list stays empty.
                phone.Until("item categories 2", s => phone.Items("groups").Length > 0);
                Assert.Equal(new[] { "Samsung planşetləri", "Apple iPad" }, phone.Items("groups"));
                Assert.Empty(phone.Items("subcategories"));
                phone.Until("item groups 1", s => phone.Items("phones").Length > 0);
                Assert.Equal(new[] { "Apple iPad mini | 650 AZN" }, phone.Items("phones"));
            }
        }

        [Fact]
        public void NewAdditionsListTheNewestProductsThatAreNotOfCreditTypeFour()
        {
            using (var phone = Start())
            {
                // Nokia 105 and Nokia Asha 300, which the Nokia group lists in another test, are
                // missing from the seven expected here.
                phone.Until("tap newAddition", s => phone.Items("phones").Length > 0);
                Assert.Equal(new[]
                {
                    "Samsung Galaxy A5 | 380 AZN", "Apple iPhone 5s | 900 AZN", "Samsung Galaxy Tab 3 | 420 AZN", "Samsung Galaxy S4 | 450 AZN",
                    "Nokia Lumia 520 | 190 AZN", "Apple iPad mini | 650 AZN", "Apple iPhone 4s | 160 AZN",
                }, phone.Items("phones"));
            }
        }

        [Fact]
        public void TheProductShowsItsNameImagesRatingAndParametersBehindTheOptionButton()
        {
            using (var phone = Start())
            {
                // Images, rating and arrows arrive separately, so the wait covers three pager
                // images, a rating containing 320 and a shown next arrow.
                phone.Until("item phones 0", s => phone.Items("pager").Length == 3 && phone.View("rating").Contains("320")
                    && !phone.View("buttonTopNext").EndsWith("hidden"));
                Assert.Contains("\"Samsung Galaxy S4\"", phone.View("name"));
                Assert.Contains("\"450 AZN\"", phone.View("price"));
                Assert.Equal(new[] { "http://shop.example/images/catalog/s4.jpg", "http://shop.example/images/catalog/s4_back.jpg", "http://shop.example/images/catalog/s4_side.jpg" }, phone.Items("pager"));
                Assert.EndsWith("hidden", phone.View("parameters"));
                Assert.Contains("image=optionButton", phone.View("imageOption"));

                // The first tap shows the parameters, hides the rating and swaps the button image;
                // the second restores both; line breaks in the text print as \n.
                phone.Do("tap imageOption");
                Assert.Contains("image=backButtonD", phone.View("imageOption"));
                Assert.Contains("Ekran: 5.0 in\\n\\n  Yaddaş: 16 GB\\n\\n  Kamera: 13 MP\\n\\n  Batareya: 2600 mAh", phone.View("parameters"));
                Assert.DoesNotContain("hidden", phone.View("parameters"));
                Assert.EndsWith("hidden", phone.View("rating"));
                phone.Do("tap imageOption");
                Assert.Contains("image=optionButton", phone.View("imageOption"));
                Assert.EndsWith("hidden", phone.View("parameters"));
                Assert.DoesNotContain("hidden", phone.View("credit"));
            }
        }

        [Fact]
        public void CreditIsHiddenOnlyForCreditTypeFourUnderFiftyAzn()
        {
            using (var phone = Start())
            {
                phone.Until("item categories 0", s => phone.Items("groups").Length > 0);
                phone.Do("item subcategories 1");
                phone.Until("item groups 0", s => phone.Items("phones").Length == 3);
                // Nokia 105 at 35 AZN hides credit and has one image, so no next arrow; Nokia Asha
                // 300 at 90 AZN, reached after exit returns to the list, shows credit.
                phone.Until("item phones 0", "\"Nokia 105\"");
                Assert.EndsWith("hidden", phone.View("credit"));
                Assert.Single(phone.Items("pager"));
                Assert.EndsWith("hidden", phone.View("buttonTopNext"));
                phone.Do("tap exit");
                phone.Until("item phones 1", "\"Nokia Asha 300\"");
                Assert.DoesNotContain("hidden", phone.View("credit"));
            }
        }

        [Fact]
        public void EachScreensExitShowsTheOneBelow()
        {
            using (var phone = Start())
            {
                phone.Until("item categories 0", s => phone.Items("groups").Length > 0);
                phone.Until("item groups 0", s => phone.Items("phones").Length > 0);
                phone.Until("item phones 0", "[Telephones]");
                phone.Until("tap credit", s => phone.Items("plans").Length > 0);
                phone.Do("tap next");
                foreach (var field in new[] { "name", "mobile", "passport", "pin" })
                    phone.Do("type " + field + " 1");
                phone.Do("tap imageButton1");
                phone.Do("tap client");
                // From here exitApp on Credit4 shows Credit2, and from there each exit shows the
                // screen below, down to the launcher, where back leaves the app.
                Assert.StartsWith("[Credit4]", phone.Do("tap imageButton1"));
                Assert.StartsWith("[Credit2]", phone.Do("tap exitApp"));
                Assert.StartsWith("[Credit1]", phone.Do("tap exit"));
                Assert.StartsWith("[Telephones]", phone.Do("tap exit"));
                Assert.StartsWith("[TelephonesList]", phone.Do("tap exit"));
                Assert.StartsWith("[CategorysView]", phone.Do("tap exit"));
                Assert.StartsWith("[FirstView]", phone.Do("tap exit"));
                Assert.StartsWith("(home screen)", phone.Do("back"));
            }
        }
    }
}
