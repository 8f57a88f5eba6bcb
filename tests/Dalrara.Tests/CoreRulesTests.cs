/*
 * Checks the core rules by setting App's static fields directly and reading what App and the order
 * view models compute from them. It covers the sort clause for each sort code, the gold warranty
 * fee for a price and credit type, and the localized form lists. It also checks which empty fields
 * make each order form's CheckPopulateFields fail. The credit forms are judged through
 * App.ViewModel: FilledCreditForm puts a fully filled Credit1ViewModel there, and each step's view
 * model is created afterwards and checked against it. Every test writes the same statics, so each
 * helper refills everything it relies on before a check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dalrara.Core;
using Dalrara.Core.Services;
using Dalrara.Core.ViewModels;
using Xunit;

// App keeps its state in statics, and each phone test starts a server-backed phone: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Dalrara.Tests
{
    /// <summary>
    /// The rules of the core that the jobs rest on: sort clauses, warranty fees, form lists and the
    /// required fields of the order forms.
    /// </summary>
    public class CoreRulesTests
    {
        /// <summary>
        /// Reduces a list to its names in order, so a whole list compares against one expected
        /// array.
        /// </summary>
        static string[] Names(List<Telephone> list)
        {
            return list.Select(t => t.Name).ToArray();
        }

        [Fact]
        public void EachSortCodeGivesItsOrderClauseAndAnUnknownCodeKeepsThePreviousOne()
        {
            // Expected text is compared character for character, so the two leading spaces of
            // codes 5 and 6 are part of the rule.
            var clauses = new Dictionary<string, string>
            {
                { "1", " ORDER BY oc_product_details.Name" },
                { "2", " ORDER BY oc_product_details.Name DESC" },
                { "3", " ORDER BY oc_product.product_price" },
                { "4", " ORDER BY oc_product.product_price DESC" },
                { "5", "  ORDER BY oc_product.date_added" },
                { "6", "  ORDER BY oc_product.date_added DESC" },
                { "7", " ORDER BY oc_product_views.views" },
                { "8", " ORDER BY oc_product_views.views DESC" },
            };
            foreach (var clause in clauses)
            {
                // Setting Sorting is what changes SortingSel; the loop checks the codes 1 to 8 in
                // turn and ends on 8.
                App.Sorting = clause.Key;
                Assert.Equal(clause.Value, App.SortingSel);
            }
            // Code 9 has no clause, so SortingSel still holds the clause of the last known code,
            // 8, which the loop set.
            App.Sorting = "9";
            Assert.Equal(clauses["8"], App.SortingSel);
        }

        [Fact]
        public void TheGoldWarrantyFeeFollowsThePriceBandOnlyForCreditTypesOneAndFive()
        {
            App.CreditID = "1";
            // Bands and fees pair up by index. An empty price and 100 cost 15, 101 to 200 cost 25,
            // 201 to 300 cost 35 and anything above 300 costs 45. The price 150.0000 lands in the
            // same band as 150.
            var bands = new[] { "", "100", "101", "150.0000", "200", "201", "300", "301" };
            var fees = new[] { "15", "15", "25", "25", "25", "35", "35", "45" };
            for (var i = 0; i < bands.Length; i++)
            {
                App.product_price = bands[i];
                Assert.Equal(fees[i], App.CalculateWarranty());
            }
            // Type 5 reuses the last price the loop set, 301, so it gets the top fee; types 2 and
            // 4 get "0".
            App.CreditID = "5";
            Assert.Equal("45", App.CalculateWarranty());
            App.CreditID = "2";
            Assert.Equal("0", App.CalculateWarranty());
            App.CreditID = "4";
            Assert.Equal("0", App.CalculateWarranty());
        }

        [Fact]
        public void FormListsFollowTheLanguageAndTheCreditType()
        {
            App.Language = "1";
            // Price 150 lies in the 101 to 200 band, which is why the gold entry shows + 25 AZN.
            App.product_price = "150";
            App.CreditID = "1";
            Assert.Equal(new[] { "Qızıl zəmanət (3 il) + 25 AZN", "Standart zəmanət (1 il) + 0 AZN" }, Names(App.Warranty));
            Assert.Equal(new[] { "Kuryerə nəğd pulla" }, Names(App.PaymentMethod));
            Assert.Equal(new[] { "ay", "il" }, Names(App.ListYear));
            // Type 2 drops the gold warranty and type 4 offers none, matching the zero fees
            // CalculateWarranty gives those types.
            App.CreditID = "2";
            Assert.Equal(new[] { "Standart zəmanət (1 il) + 0 AZN" }, Names(App.Warranty));
            App.CreditID = "4";
            Assert.Empty(App.Warranty);

            // Language 2 switches every list to its other strings while the price stays 150, so
            // the gold fee is still 25.
            App.Language = "2";
            App.CreditID = "5";
            Assert.Equal(new[] { "Золотая гарантия (3 года) + 25 AZN", "Стандартная гарантия (1 год) + 0 AZN" }, Names(App.Warranty));
            Assert.Equal(new[] { "Наличными курьеру" }, Names(App.PaymentMethod));
            Assert.Equal(new[] { "мес", "лет" }, Names(App.ListYear));
            // Range(3, 16) yields the month counts 3 through 18, compared as strings.
            Assert.Equal(Enumerable.Range(3, 16).Select(m => m.ToString()), Names(App.Period));
        }

        static CashViewModel FilledCashForm()
        {
            // Each call prepares App's date state and returns a new form with all four required
            // fields set, so a test can empty any one of them.
            App.InitializeDate();
            return new CashViewModel { FIO = "Aysel Mammadova", NumberTelephone = "5551234", Email = "aysel@mail.az", Adres = "Nizami 5" };
        }

        [Fact]
        public void TheCashOrderNeedsNameTelephoneEmailAndAddressButNoComment()
        {
            // The filled form passes with no comment set, so the comment is not required.
            Assert.True(FilledCashForm().CheckPopulateFields());
            var clears = new Action<CashViewModel>[] { c => c.FIO = "", c => c.NumberTelephone = "", c => c.Email = "", c => c.Adres = "" };
            foreach (var clear in clears)
            {
                // A fresh form for each clear, so exactly one field is empty when
                // CheckPopulateFields runs.
                var form = FilledCashForm();
                clear(form);
                Assert.False(form.CheckPopulateFields());
            }
        }

        /// <summary>
        /// The credit steps share one filled Credit1ViewModel through App.ViewModel.
        /// </summary>
        static Credit1ViewModel FilledCreditForm()
        {
            // The chained assignment gives all four lists the same single-entry list instance.
            App.AdresList = App.AdresListFact = App.AdresCodeList = App.TelephoneCodeFact = new List<Telephone> { new Telephone { Name = "Bakı" } };
            // The form is stored in App.ViewModel, where the step view models read it; returning
            // the same object lets a caller change fields that the next check will see.
            App.ViewModel = new Credit1ViewModel
            {
                FIO = "Aysel Mammadova", NumberTelephone = "5551234", SeriyaPasporta = "1234567", PinCode = "5ZK2L9P",
                AdresReg = "Nizami 5", NumberTelephoneReg = "4981234", AdresFact = "Xetai 7", NumberTelephoneFact = "4987654",
                NameWork = "Azersu", WorkAdresFact = "Tbilisi 3", WorkNumber = "4401234", WorkNumberKadr = "4405678",
                WorkPost = "Engineer", WorkSeniority = "5", WorkSalary = "900",
            };
            return App.ViewModel;
        }

        /// <summary>
        /// Each clear gets a newly filled form, so only one field is empty at a time. The check
        /// must read App.ViewModel afresh, which is why callers pass a lambda that builds the step
        /// view model on every call.
        /// </summary>
        static void AssertEachFieldIsRequired(Func<bool> check, params Action<Credit1ViewModel>[] clears)
        {
            foreach (var clear in clears)
            {
                clear(FilledCreditForm());
                Assert.False(check());
            }
        }

        [Fact]
        public void CreditStepTwoAlwaysNeedsNameTelephonePassportAndPin()
        {
            // A new Credit2ViewModel on every call, so each check reads the current App.ViewModel.
            Func<bool> check = () => new Credit2ViewModel().CheckPopulateFields();
            FilledCreditForm();
            Assert.True(check());
            AssertEachFieldIsRequired(check,
                f => f.FIO = "", f => f.NumberTelephone = "", f => f.SeriyaPasporta = "", f => f.PinCode = "");
        }

        [Fact]
        public void CreditStepThreeNeedsTheAddressesUnlessTheClientOrRegistrationBoxSkipsThem()
        {
            Func<bool> check = () => new Credit3ViewModel().CheckPopulateFields();
            FilledCreditForm();
            Assert.True(check());
            AssertEachFieldIsRequired(check, f => f.AdresReg = "", f => f.NumberTelephoneReg = "", f => f.AdresFact = "", f => f.NumberTelephoneFact = "");

            // CheckedKlient lets step three pass with both addresses empty.
            var form = FilledCreditForm();
            form.AdresReg = form.AdresFact = "";
            form.CheckedKlient = true;
            Assert.True(check());

            // CheckedReg skips only the actual-address fields. The registration address is still
            // required, so clearing it makes the check fail again.
            form = FilledCreditForm();
            form.AdresFact = form.NumberTelephoneFact = "";
            form.CheckedReg = true;
            Assert.True(check());
            form.AdresReg = "";
            Assert.False(check());
        }

        [Fact]
        public void CreditStepFourNeedsTheWorkDetailsUnlessTheClientOrWorkBoxSkipsThem()
        {
            Func<bool> check = () => new Credit4ViewModel().CheckPopulateFields();
            FilledCreditForm();
            Assert.True(check());
            AssertEachFieldIsRequired(check, f => f.NameWork = "", f => f.WorkAdresFact = "", f => f.WorkNumber = "",
                f => f.WorkNumberKadr = "", f => f.WorkPost = "", f => f.WorkSeniority = "", f => f.WorkSalary = "");

            // Either box on its own lets step four pass with the company name and salary empty.
            foreach (var skip in new Action<Credit1ViewModel>[] { f => f.CheckedKlient = true, f => f.CheckedWork = true })
            {
                var form = FilledCreditForm();
                form.NameWork = form.WorkSalary = "";
                skip(form);
                Assert.True(check());
            }
        }
    }
}
