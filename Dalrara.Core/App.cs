/*
 * Holds the app's shared state in static members and builds the option lists that the app's forms
 * and view models read. Setting Language first queries city names and codes through four
 * ObmenWelmevio requests, then rebuilds the local lists of phone codes, payment methods,
 * warranties, periods and document series. Each query's handler receives its result list as the
 * event sender and stores it in a static property. Setting CreditID also rebuilds the local lists,
 * and the warranty text depends on CreditID, Language and product_price. Sorting keeps SortingSel,
 * an ORDER BY fragment, in step with the chosen sort code.
 */
using System;
using System.Text;
using Cirrious.CrossCore.IoC;
using Cirrious.MvvmCross.ViewModels;
using Dalrara.Core.ViewModels;
using Dalrara.Core.Services;
using System.Collections.Generic;
using Cirrious.CrossCore.Core;

namespace Dalrara.Core
{
    /// <summary>
    /// Besides the MvvmCross start-up in Initialize, the class exposes its state only through
    /// static members, so every instance shares the same lists and flags.
    /// </summary>
    public class App 
        : MvxApplication
    {

		/// <summary>
		/// The four lists for city names and codes are filled only by the query handlers below,
		/// while the other lists are rebuilt by InitializeDate.
		/// </summary>
		private static List<Telephone> _TelephoneCodeFact = null;
		private static List<Telephone> _ListValut = null;


        private static List<Telephone> _AdresListFact = null;

        private static List<Telephone> _AdresList = null;

        private static List<Telephone> _AdresCodeList = null;

        private static List<Telephone> _TelephoneCodeHome = null;

		private static List<Telephone> _ListYear = null;

        private static List<Telephone> _CountTelephone = null;

        private static List<Telephone> _Warranty = null;

		private static List<Telephone> _PaymentMethod = null;
		private static Telephone _SelectedTetlephone;

		private static List<Telephone> _Period = null;
		private static List<Telephone> _MobTelephone = null;
		private static List<Telephone> _Series = null;
		/// <summary>
		/// Public field: assigning it directly skips RefreshSortingSel, so SortingSel can disagree
		/// with it unless the Sorting property is used.
		/// </summary>
		public static string _Sorting = "";

		/// <summary>
		/// Holds the ORDER BY clause text, with its leading space, that matches the current Sorting
		/// code; it stays empty until a recognised code is set.
		/// </summary>
		public static string SortingSel = "";
		public static string Sorting
		{
			get { return _Sorting; }
			set
			{
				_Sorting = value;
				RefreshSortingSel();
			}
		}
		/// <summary>
		/// Maps codes "1" to "8" to name, price, date added or views, each ascending then
		/// descending. For example, "4" gives the clause ordering by product_price DESC. Any other
		/// value, including empty, leaves SortingSel at its previous text.
		/// </summary>
		public static void RefreshSortingSel()
		{
			if (Sorting == "1")
				SortingSel = " ORDER BY oc_product_details.Name";
			
			if (Sorting == "2")
				SortingSel = " ORDER BY oc_product_details.Name DESC";
			
			if (Sorting == "3")
				SortingSel = " ORDER BY oc_product.product_price";
			
			if (Sorting == "4")
				SortingSel = " ORDER BY oc_product.product_price DESC";
			
			if (Sorting == "5")
				SortingSel = "  ORDER BY oc_product.date_added";
			
			if (Sorting == "6")
				SortingSel = "  ORDER BY oc_product.date_added DESC";
			
			if (Sorting == "7")
				SortingSel = " ORDER BY oc_product_views.views";
			
			if (Sorting == "8")
				SortingSel = " ORDER BY oc_product_views.views DESC";
			
		}
	    private static string _Language = "";
		/// <summary>
		/// Only a changed value triggers work: it first runs RefreshDateForm to start the city
		/// queries, then InitializeDate to rebuild the local lists in the new language.
		/// </summary>
		public static string Language
		{
			get { return _Language; }
			set 
			{
				if(value != _Language)
				{
					_Language = value;
					RefreshDateForm();
					InitializeDate();
				}
				_Language = value;
			}
		}

		/// <summary>
		/// Language is assigned before Sorting, so building an App starts the city queries and
		/// fills the lists before the sort clause is set.
		/// </summary>
		public App( string _language,  string _Sorting)
		{
			Language = _language;
			Sorting = _Sorting;
		}
		public static bool Authorized = false;

		private static string _CreditID = "";

		private static string _parent_category = "";

		private static string _child_category = "";

		private static string _product_price = "";

		public static bool CloseViewModel = false;
		public static bool CloseCredit2 = false;
		public static bool CloseCredit3 = false;
		public static bool CloseCredit4 = false;

        private static string _Campaign = "";

		/// <summary>
		/// The static initializer reads Campaign once, when the type is initialised, so campaign_id
		/// starts empty and later assignments to Campaign do not change it.
		/// </summary>
		public static string campaign_id = Campaign;
		public static DateTime campaign_start = DateTime.Now;
		public static DateTime campaign_end = DateTime.Now;


        /// <summary>
        /// MvvmCross registers every creatable type whose name ends in "Service" against its
        /// interfaces as a lazy singleton, then makes FirstViewModel the first screen.
        /// </summary>
        public override void Initialize()
        {
            CreatableTypes()
                .EndingWith("Service")
                .AsInterfaces()
                .RegisterAsLazySingleton();

			RegisterAppStart<FirstViewModel>();
        }

		/// <summary>
		/// Replaces each list with a new instance rather than clearing it, so a caller holding an
		/// older list reference keeps the old contents. Language "1" selects the first text set;
		/// any other value selects the Russian texts.
		/// </summary>
		public static void InitializeDate()
		{
			TelephoneCodeHome = new List<Telephone>();
			AddTelephone(TelephoneCodeHome, "012");
			AddTelephone(TelephoneCodeHome, "018");
			AddTelephone(TelephoneCodeHome, "02420");
			AddTelephone(TelephoneCodeHome, "050");
			AddTelephone(TelephoneCodeHome, "051");
			AddTelephone(TelephoneCodeHome, "055");
			AddTelephone(TelephoneCodeHome, "070");
			AddTelephone(TelephoneCodeHome, "077");

			CountTelephone = new List<Telephone>();
			AddTelephone(CountTelephone, "1");
			AddTelephone(CountTelephone, "2");
			AddTelephone(CountTelephone, "3");

			PaymentMethod = new List<Telephone>();
			if (Language == "1")
			{
				AddTelephone(PaymentMethod, "Kuryerə nəğd pulla");
			}
			else
			{
				AddTelephone(PaymentMethod, "Наличными курьеру");
			}


			Warranty = new List<Telephone>();
			if (Language == "1")
			{

				// Credit types "1" and "5" offer the paid three-year option first, priced by
				// CalculateWarranty, and then the free one. Type "4" leaves Warranty empty, and
				// every other type offers only the free option.
				if (CreditID == "1" || CreditID == "5")
				{
					AddTelephone(Warranty, "Qızıl zəmanət (3 il) + " + CalculateWarranty() + " AZN");
					AddTelephone(Warranty, "Standart zəmanət (1 il) + 0 AZN");
				} 
				else if (CreditID == "4")
				{
					
				} 
				else
				{
					AddTelephone(Warranty, "Standart zəmanət (1 il) + 0 AZN");
				}
			}
			else
			{
				if (CreditID == "1" || CreditID == "5")
				{
					AddTelephone(Warranty, "Золотая гарантия (3 года) + " + CalculateWarranty() + " AZN");
					AddTelephone(Warranty, "Стандартная гарантия (1 год) + 0 AZN");
				} 
				else if (CreditID == "4")
				{
					
				} 
				else
				{
					AddTelephone(Warranty, "Стандартная гарантия (1 год) + 0 AZN");
				}
			
			}
			Period = new List<Telephone>();
			// Yields sixteen entries, "3" through "18"; the upper bound 19 is excluded.
			for (int i = 3; i < 19; i++)
			{
				AddTelephone(Period, i.ToString());
			}

			Series = new List<Telephone>();

			AddTelephone(Series, "AZE №");

			AddTelephone(Series, "AA №");
			AddTelephone(Series, "AB №");
			AddTelephone(Series, "MN №");



			ListYear = new List<Telephone>();

			if (Language == "1")
			{
				AddTelephone(ListYear, "ay");
				AddTelephone(ListYear, "il");
			}
			else
			{
				AddTelephone(ListYear, "мес");
				AddTelephone(ListYear, "лет");
			}

			MobTelephone = new List<Telephone>();
			AddTelephone(MobTelephone, "050");
			AddTelephone(MobTelephone, "051");
			AddTelephone(MobTelephone, "055");
			AddTelephone(MobTelephone, "070");
			AddTelephone(MobTelephone, "077");

			ListValut = new List<Telephone>();
			AddTelephone(ListValut, "AZN");

        }


		/// <summary>
		/// Builds four requests against the cities table: all city names, all city codes, and the
		/// names and codes joined with the servicing table. Each request gets its own ObmenWelmevio
		/// object, and a handler is attached before RunZap so that the handler can store the
		/// returned list.
		/// </summary>
		public static void RefreshDateForm()
		{
			string langId = SqlLanguage();

			ObmenWelmevio City = new ObmenWelmevio();
			City.EventReturnDate += _ViewAdres;
			City.RunZap("SELECT name FROM oc_az_cities where lang_id=" + langId + " ORDER BY oc_az_cities.name");

		

			ObmenWelmevio ACode = new ObmenWelmevio();
			ACode.EventReturnDate += _ViewCodeAdres;
			ACode.RunZap("SELECT code as name FROM oc_az_cities where lang_id=" + langId + " ORDER BY oc_az_cities.code");

		

			ObmenWelmevio ACityFact = new ObmenWelmevio();
			ACityFact.EventReturnDate += _ViewAdresFact;
			ACityFact.RunZap("SELECT oc_az_cities.name FROM oc_az_servicing,oc_az_cities WHERE oc_az_cities.city_id=oc_az_servicing.city_id and oc_az_cities.lang_id="
                             + langId + " ORDER BY oc_az_cities.name");

			ObmenWelmevio ACodeFact = new ObmenWelmevio();
			ACodeFact.EventReturnDate += _ViewACodeFact;
			ACodeFact.RunZap("SELECT oc_az_cities.code as name FROM oc_az_servicing,oc_az_cities WHERE oc_az_cities.city_id=oc_az_servicing.city_id and oc_az_cities.lang_id="
                             + langId + " ORDER BY oc_az_cities.code");



		}

		/// <summary>
		/// Keeps only the ASCII digits of Language for the lang_id filter. For example, "1" gives
		/// "1", "ru2" gives "2", and null or an empty string gives "".
		/// </summary>
		private static string SqlLanguage()
		{
			StringBuilder digits = new StringBuilder();
			if (Language != null)
			{
				foreach (char c in Language)
				{
					if (c >= '0' && c <= '9')
						digits.Append(c);
				}
			}
			return digits.ToString();
		}

		public static List<Telephone> TelephoneCodeFact 
		{
			get { return _TelephoneCodeFact; }
			set 
			{
				_TelephoneCodeFact = value;
			}
		}

		/// <summary>
		/// Like the other query handlers, this one expects the event sender to be a
		/// List&lt;Telephone&gt;. A sender of any other type makes the cast throw.
		/// </summary>
		private static void _ViewACodeFact(object sender, EventArgs e)
		{
			TelephoneCodeFact = (List<Telephone>)sender;  
		}

		public static List<Telephone> ListValut {
			get { return _ListValut; }
			set {
				_ListValut = value;
			}
		}

		public static List<Telephone> AdresListFact {
			get { return _AdresListFact; }
			set {
				_AdresListFact = value;
			}
		}

		private static void _ViewAdresFact(object sender, EventArgs e)
		{
			AdresListFact = (List<Telephone>)sender;  
			// Clears the matching property on the current Credit1ViewModel, if one is set, after
			// the new list is stored.
			if (ViewModel!=null)
				ViewModel.AdresListFactP=null;
		}

		public static  List<Telephone> AdresList {
			get { return _AdresList; }
			set {
				_AdresList = value;
			}
		}

		private static void _ViewAdres(object sender, EventArgs e)
		{
			AdresList = (List<Telephone>)sender;  
			if (ViewModel!=null)
				ViewModel.AdresListP=null;
		}

		public static List<Telephone> AdresCodeList {
			get { return _AdresCodeList; }
			set {
				_AdresCodeList = value;
			}
		}


		private static void _ViewCodeAdres(object sender, EventArgs e)
		{
			AdresCodeList = (List<Telephone>)sender;  
		}



		/// <summary>
		/// Wraps each string in a new Telephone whose Name is the text, and appends it to the given
		/// list. The list must already exist.
		/// </summary>
		private static void AddTelephone(List<Telephone>  MyList, string MName)
		{
			Telephone MTelephone = new Telephone();
			MTelephone.Name = MName;
			MyList.Add(MTelephone);
		}

		public static List<Telephone> TelephoneCodeHome 
		{
			get { return _TelephoneCodeHome; }
			set 
			{
				_TelephoneCodeHome = value;
			}
		}
		public static List<Telephone> ListYear {
			get { return _ListYear; }
			set {
				_ListYear = value;
			}
		}
		
		public static List<Telephone> CountTelephone 
		{
			get { return _CountTelephone; }
			set 
			{
				_CountTelephone = value;
			}
		}
        /// <summary>
        /// Each assignment rebuilds every local list through InitializeDate, even when the value
        /// does not change. Set product_price before CreditID, because its setter triggers no
        /// rebuild and the warranty price is read only during the rebuild.
        /// </summary>
        public static string CreditID
        {
			get { return _CreditID; }
			set 
			{
				_CreditID = value;
				InitializeDate();
			}
        }
		public static string parent_category {
			get { return _parent_category; }
			set {
				_parent_category = value;
			}
		}
		public static string child_category {
			get { return _child_category; }
			set {
				_child_category = value;
			}
		}
		/// <summary>
		/// Parsed only inside CalculateWarranty, using invariant culture, so the decimal separator
		/// must be a dot.
		/// </summary>
		public static string product_price {
			get { return _product_price; }
			set {
				_product_price = value;
			}
		}
		public static List<Telephone> Warranty 
		{
			get { return _Warranty; }
			set 
			{
				_Warranty = value;
			}
		}
		public static List<Telephone> PaymentMethod {
			get { return _PaymentMethod; }
			set {
				_PaymentMethod = value;
			}
		}
		public static Telephone SelectedTetlephone {
			get { return _SelectedTetlephone; }
			set {
				_SelectedTetlephone = value;
			}
		}
		public static List<Telephone> Period {
			get { return _Period; }
			set {
				_Period = value;
			}
		}
		public static List<Telephone> MobTelephone {
			get { return _MobTelephone; }
			set {
				_MobTelephone = value;
			}
		}
		public static List<Telephone> Series {
			get { return _Series; }
			set {
				_Series = value;
			}
		}

		/// <summary>
		/// Returns the warranty surcharge as text. Only credit types "1" and "5" get a priced band;
		/// every other type returns "0".
		/// </summary>
		public static string CalculateWarranty()
		{
			if (CreditID == "1" || CreditID == "5")
			{

				decimal price = 0;
				// An empty or non-numeric price leaves price at 0, which falls into the cheapest
				// band ("15"). A decimal price such as "150.0000" keeps its value.
				try {
					price = Convert.ToDecimal(product_price, System.Globalization.CultureInfo.InvariantCulture);
				} catch {
				}
				// Band edges trace as follows: a price of 100.5 is below 101 and gives "15", 150
				// gives "25", 300.5 is still below 301 and gives "35", and 301 gives "45".
				if (price < 101) {return "15";}
				if (price > 100 && price < 201) {return "25";}
				if (price > 200 && price < 301) {return "35";}
				if (price > 300) {return "45";}

			}

			return "0";
		}

		/// <summary>
		/// The credit view model currently registered with App. The address handlers clear its list
		/// properties only while this is not null.
		/// </summary>
		private static Credit1ViewModel _ViewModel = null;

		public static Credit1ViewModel ViewModel {
			get { return _ViewModel; }
			set {
				_ViewModel = value;
			}
		}
		public static string Campaign {
			get {
				return _Campaign;
			}
			set {
				_Campaign = value;
			}
		}
	}

}
