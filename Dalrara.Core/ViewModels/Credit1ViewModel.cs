/*
 * Backs a credit application screen: it loads a product's accessories and credit plans from the
 * ObmenWelmevio service, keeps a running amount in RetPrice, and holds the applicant's personal,
 * address and work fields before moving on to Credit2ViewModel. Service replies arrive through
 * EventReturnDate with the payload passed as sender, so lists and amounts are updated in the
 * handlers rather than where the requests are made. Choosing a plan sets LinkPrice and the term,
 * and the term setter asks the service for a new base amount through RefreshSumm.
 * RefreshSummAksessuar and _EventRefresh add the selected accessories, spread over the term, to
 * that base amount. The constructor picks defaults from App lists while RefSumm is still false, so
 * it sends no amount request itself.
 */
using System;
using Cirrious.MvvmCross.ViewModels;
using Dalrara.Core.Services;
using System.Collections.Generic;

namespace Dalrara.Core.ViewModels
{
	public class Credit1ViewModel : MvxViewModel
	{
		/// <summary>
		/// Gate for the SelectedItemPeriodP setter. It is false (its default) during construction
		/// and true afterwards.
		/// </summary>
		private bool RefSumm;
		/// <summary>
		/// Raw id from Init, sent with every amount request.
		/// </summary>
		private string _id;
		/// <summary>
		/// Base amount from the last amount reply. The total calculations parse it with
		/// Convert.ToInt32, so it must stay a plain integer string. It is "0" until the first reply
		/// arrives.
		/// </summary>
		private string SummaCredit = "0";

		/// <summary>
		/// Calls App.InitializeDate before reading any App list. Every default selection below
		/// takes item [0], so each list must be non-empty by then.
		/// </summary>
		public Credit1ViewModel ()
		{
			App.CloseViewModel = false;
			App.InitializeDate ();

			Datebirth = DateTime.Today;
			// Assigned before SelectedItemPeriodP, so the setter's RefreshSummAksessuar sees a
			// null term and skips the division. With no accessories, RetPrice becomes "0 AZN".
			ListSelectAccessories = new List<Telephone> ();

			SelectedItemPeriodP = PeriodP [0];
			SelectedItemSeries = ListSeries [0];
			SelectedItemMobTelephone = ListMobTelephone [0];

			SelectedItemAdresListFactP = AdresListFactP [0];
			SelectedItemTelephoneCodeFactP = TelephoneCodeFactP [0];

			SelectedItemAdresCodeList = AdresCodeListP [0];
			SelectedItemAdresList = AdresListP [0];

			SelectedItemWorkNumberKadr = TelephoneCodeFactP [0];

			SelectedItemWorkAdresFact = AdresListFactP [0];
			SelectedItemWorkNumber = TelephoneCodeFactP [0];
			SelectedItemWorkSeniority = WorkSeniorityList [0];
			SelectedItemWorkSalary = WorkSalaryList [0];

			// From here on, every change of SelectedItemPeriodP requests a fresh base amount and
			// clears the plan marks.
			RefSumm = true;

		}

		public void Init (String id)
		{
			int productId;
			// A non-numeric id leaves productId at 0 for the accessories query. CreditTable and
			// later RefreshSumm calls still receive the raw id string.
			int.TryParse (id, out productId);

			ObmenWelmevio accessoriesRequest = new ObmenWelmevio ();
			// The reply lands in _EventListAccessories. DoSelectItem calls FindAll on
			// ListAccessories, so it needs this reply to have arrived.
			accessoriesRequest.EventReturnDate += _EventListAccessories;
			accessoriesRequest.RunZap ("SELECT oc_product_accessories.accessory_id, oc_product.product_price, oc_product.credit_id , " +
				"oc_product_details.name , oc_product_details.model, oc_product_details.thumb " +
				"FROM oc_product_accessories " +
				"LEFT JOIN oc_product_details on oc_product_details.product_id = oc_product_accessories.accessory_id " +
				"LEFT JOIN oc_product ON oc_product.product_id= oc_product_accessories.accessory_id WHERE oc_product_accessories.product_id = "+productId);
		

			ObmenWelmevio creditTableRequest = new ObmenWelmevio ();
			creditTableRequest.EventReturnDate += _EventCreditTable;
			creditTableRequest.CreditTable (id);

			// Kept for RefreshSumm, which sends it with every amount request.
			_id = id;

		}

		/// <summary>
		/// The service passes the result list as sender, not in the event args.
		/// </summary>
		private void _EventListAccessories (Object sender, EventArgs e)
		{
			ListAccessories = (List<Telephone>)sender;
		}

		/// <summary>
		/// Marks the first plan as chosen. Setting SelectedItemPeriodP triggers RefreshSumm and
		/// RefreshImageUrl, and the latter replaces ListCreditTable with copies whose marks are all
		/// off. The two image assignments must therefore come after it, so the first item of the
		/// rebuilt list ends up marked.
		/// </summary>
		private void _EventCreditTable(Object sender, EventArgs e)
		{
			ListCreditTable = (List<Telephone>)sender;
			if (ListCreditTable.Count > 0) 
			{
				LinkPrice = ListCreditTable [0].Name;
				// The plan's Price, read as an integer and offset by 3, indexes PeriodP: Price
				// "12" selects PeriodP[9]. A non-numeric Price throws FormatException. A value
				// below 3, or past the end of the list, throws ArgumentOutOfRangeException.
				SelectedItemPeriodP = PeriodP [Convert.ToInt32 (ListCreditTable [0].Price) - 3];
				ImageUrl = "http://shop.example/images/app_img/f_chk_off.png";
				ListCreditTable [0].ImageUrl = "http://shop.example/images/app_img/f_chk_on.png";
			}
		
		}

		private List<Telephone> _ListCreditTable = null;
		/// <summary>
		/// Replaced as a whole rather than edited in place, so the setter raises a change
		/// notification and bound views redraw the marks.
		/// </summary>
		public List<Telephone> ListCreditTable
		{
			get {
				
				return _ListCreditTable;
			}
			set {
				_ListCreditTable = value;
				RaisePropertyChanged(() => ListCreditTable);
			}
		}

		private List<Telephone> _ListAccessories = null;
		public List<Telephone> ListAccessories
		{
			get {
				return _ListAccessories;
			}
			set {
				_ListAccessories = value;
				RaisePropertyChanged(() => ListAccessories);
			}
		}

		private List<Telephone> _ListSelectAccessories = null;
		/// <summary>
		/// Every assignment recomputes RetPrice through RefreshSummAksessuar before notifying, so
		/// the shown amount follows the accessory selection.
		/// </summary>
		public List<Telephone> ListSelectAccessories
		{
			get {
				return _ListSelectAccessories;
			}
			set {
				_ListSelectAccessories = value;
				RefreshSummAksessuar ();
				RaisePropertyChanged(() => ListSelectAccessories);
			}
		}

		
		private MvxCommand<Telephone> _ItemSelectedCommand;
		public System.Windows.Input.ICommand ItemSelectedCommand
		{
			get { _ItemSelectedCommand = _ItemSelectedCommand ?? new MvxCommand<Telephone>(DoSelectItem); return _ItemSelectedCommand; }
		}

		private MvxCommand<Telephone> _ItemSelectedCommandCredit;
		public System.Windows.Input.ICommand ItemSelectedCommandCredit
		{
			get { _ItemSelectedCommandCredit = _ItemSelectedCommandCredit ?? new MvxCommand<Telephone>(DoSelectItemCredit); return _ItemSelectedCommandCredit; }
		}

		/// <summary>
		/// Rebuilds the plan list from copies, marking each plan whose Name equals the tapped
		/// item's. LinkPrice is set before the term, so the RefreshSumm fired by the
		/// SelectedItemPeriodP setter sends the new plan name. That setter's RefreshImageUrl swaps
		/// in an unmarked list and turns ImageUrl on; the two assignments after the loop override
		/// both. Duplicate names are all marked, and the last match sets the term.
		/// </summary>
		private void DoSelectItemCredit(Telephone item)
		{
			var plans = new List<Telephone> ();
			foreach (var plan in ListCreditTable) 
			{
				Telephone newPlan = new Telephone ();
				newPlan.Name = plan.Name;
				newPlan.Price = plan.Price;
				newPlan.Id = plan.Id;
				if (plan.Name == item.Name) {
					newPlan.ImageUrl = "http://shop.example/images/app_img/f_chk_on.png";
					LinkPrice = newPlan.Name;
					SelectedItemPeriodP = PeriodP [Convert.ToInt32 (newPlan.Price)-3];
					// Gives an immediate figure from the previous SummaCredit. _EventRefresh
					// replaces it when the new base amount arrives.
					RefreshSummAksessuar ();
				}
				else
				{
					newPlan.ImageUrl = "http://shop.example/images/app_img/f_chk_off.png";
				}
				plans.Add (newPlan);
			}
			ImageUrl = "http://shop.example/images/app_img/f_chk_off.png";
			ListCreditTable = plans;
		}

		/// <summary>
		/// Clears every plan mark and turns the standalone ImageUrl mark on. It does nothing before
		/// the credit table has arrived.
		/// </summary>
		public void RefreshImageUrl()
		{
			if (ListCreditTable == null)
				return;
			var plans = new List<Telephone> ();
			ImageUrl = "http://shop.example/images/app_img/f_chk_on.png";
			foreach (var plan in ListCreditTable) 
			{
				Telephone newPlan = new Telephone ();
				newPlan.Name = plan.Name;
				newPlan.Price = plan.Price;
				newPlan.Id = plan.Id;
				newPlan.ImageUrl = "http://shop.example/images/app_img/f_chk_off.png";
				plans.Add (newPlan);
			}
			ListCreditTable = plans;
		}

		/// <summary>
		/// Toggles the flag on the shared Telephone object itself, then rebuilds
		/// ListSelectAccessories from all chosen items, which recomputes the total.
		/// </summary>
		private void DoSelectItem(Telephone item)
		{
			item.IsChosen = !item.IsChosen;
	
			ListSelectAccessories = ListAccessories.FindAll (bk => bk.IsChosen);

		}

		/// <summary>
		/// Reads the shared App.Period list. Plan prices index into it with an offset of 3.
		/// </summary>
		public List<Telephone> PeriodP
		{
			get { return App.Period; }
		}

		private Telephone _SelectedItemPeriodP;
		public Telephone SelectedItemPeriodP
		{
			get { return _SelectedItemPeriodP; }
			// With RefSumm on, each assignment, including one from a binding, sends a new amount
			// request and clears the plan marks.
			set { 
				_SelectedItemPeriodP = value; 
				if (RefSumm) {
					RefreshSumm ();
					RefreshImageUrl ();
				}

				RaisePropertyChanged (() => SelectedItemPeriodP);
			}
		}

		private string _LinkPrice = "";
		public string LinkPrice
		{
			get { return _LinkPrice; }
			set { _LinkPrice = value; RaisePropertyChanged (() => LinkPrice); }
		}

		private string _RetPrice = "";
		public string RetPrice
		{
			get { return _RetPrice; }
			set { _RetPrice = value; RaisePropertyChanged (() => RetPrice); }
		}
		private string _ImageUrl = "http://shop.example/images/app_img/f_chk_off.png";
		public string ImageUrl
		{
			get { return _ImageUrl; }
			set { _ImageUrl = value; RaisePropertyChanged (() => ImageUrl); }
		}

		/// <summary>
		/// Holds the most recent request object, so replies to older requests can be told apart by
		/// reference.
		/// </summary>
		private ObmenWelmevio _LastRefresh;
		/// <summary>
		/// Reads SelectedItemPeriodP.Name, so a term must be selected. The request carries
		/// App.product_price, the term name, LinkPrice and _id.
		/// </summary>
		public void RefreshSumm()
		{
			ObmenWelmevio summRequest = new ObmenWelmevio ();
			_LastRefresh = summRequest;
			summRequest.EventReturnDate += (sender, e) => { if (_LastRefresh == summRequest) _EventRefresh (sender, e); };
			// The total is worked out by the service from the product price, term, plan name and
			// product id; the reply arrives in _EventRefresh, unless a later request has been made.
			summRequest.RefreshSumm ( App.product_price, SelectedItemPeriodP.Name, LinkPrice, _id);
		}



		/// <summary>
		/// Adds the selected accessory prices, spread over the term by integer division, to the
		/// last base amount. Example: accessories "100 AZN" and "50 AZN", term "12", SummaCredit
		/// "40" give 150 / 12 = 12, and 12 + 40 = 52, so RetPrice is "52 AZN". With no term
		/// selected, the full sum is added. Prices must be integers once " AZN" is removed, or
		/// Convert.ToInt32 throws.
		/// </summary>
		public void RefreshSummAksessuar()
		{
			int SummA = 0;
			// RetPrice briefly holds the bare base amount, which is parsed back below.
			RetPrice = SummaCredit;
			foreach (var accessory in ListSelectAccessories) {
				SummA += Convert.ToInt32 (accessory.Price.Replace (" AZN", ""));
			}
			// A term named "0" would throw DivideByZeroException.
			if ( SelectedItemPeriodP != null)
			SummA /= Convert.ToInt32(SelectedItemPeriodP.Name);

			SummA += Convert.ToInt32 (RetPrice);


			RetPrice = SummA.ToString () + " AZN";
		
		}

		/// <summary>
		/// The reply's sender is the base amount string. It is stored in SummaCredit so later
		/// accessory changes reuse it without a new request. The same accessory calculation
		/// follows, but without a null check on the term: it relies on a term still being selected,
		/// as RefreshSumm required one before sending.
		/// </summary>
		private void _EventRefresh(Object sender, EventArgs e)
		{
			int SummA = 0;
			RetPrice = (string) sender;
			SummaCredit = (string)sender;
			foreach (var accessory in ListSelectAccessories) {
				SummA += Convert.ToInt32 (accessory.Price.Replace (" AZN", ""));
			}

			SummA /= Convert.ToInt32(SelectedItemPeriodP.Name);

			SummA += Convert.ToInt32 (RetPrice);

			RetPrice = SummA.ToString () + " AZN";
		}


		private MvxCommand _GoExit;
		public System.Windows.Input.ICommand GoExit
		{
			get { _GoExit = _GoExit ?? new MvxCommand(DoGoExit); return _GoExit; }
		}
		public void DoGoExit()
		{
			Close(this);
		}



		private MvxCommand _GoForm2;
		public System.Windows.Input.ICommand GoForm2
		{
			get
			{
				_GoForm2 = _GoForm2 ?? new MvxCommand(DoGoForm2);
				return _GoForm2;
			}
		}

        /// <summary>
        /// Stores this instance on App.ViewModel before navigating, so it stays reachable through
        /// App while Credit2ViewModel is shown.
        /// </summary>
        private void DoGoForm2()
        {
            App.ViewModel = this;
            ShowViewModel<Credit2ViewModel>();
        }

		/// <summary>
		/// Same effect as the GoExit command, but callable directly.
		/// </summary>
		public void CloseModel()
		{
			Close (this);
		}

		private string _FIO = ""; 
		public string FIO
		{
			get { return _FIO; }
			set { _FIO = value; RaisePropertyChanged(() => FIO); }
		}

		private string _NumberTelephone = "";
		public string NumberTelephone
		{
			get { return _NumberTelephone; }
			set { _NumberTelephone = value; RaisePropertyChanged(() => NumberTelephone); }
		}

		private string _PinCode = "";
		public string PinCode
		{
			get { return _PinCode; }
			set { _PinCode = value; RaisePropertyChanged(() => PinCode); }
		}

		private DateTime _Datebirth;
		public DateTime Datebirth
		{
			get { return _Datebirth; }
			set { _Datebirth = value; RaisePropertyChanged(() => Datebirth); }
		}

		public List<Telephone> ListSeries
		{
			get { return App.Series; }
		}

		private Telephone _SelectedItemSeries;
		public Telephone SelectedItemSeries
		{
			get { return _SelectedItemSeries; }
			set { _SelectedItemSeries = value; RaisePropertyChanged(() => SelectedItemSeries); }
		}

		public List<Telephone> ListMobTelephone
		{
			get { return App.MobTelephone; }
		}

		private Telephone _SelectedItemMobTelephone;
		public Telephone SelectedItemMobTelephone
		{
			get { return _SelectedItemMobTelephone; }
			set { _SelectedItemMobTelephone = value; RaisePropertyChanged(() => SelectedItemMobTelephone); }
		}

		private string _SeriyaPasporta = "";
		public string SeriyaPasporta
		{
			get { return _SeriyaPasporta; }
			set { _SeriyaPasporta = value; RaisePropertyChanged(() => SeriyaPasporta); }
		}

		/// <summary>
		/// The setter discards its value and only tells the view to reread App.AdresListFact.
		/// </summary>
		public List<Telephone> AdresListFactP
		{
			get { return App.AdresListFact; }
			set { RaisePropertyChanged(() => AdresListFactP); }
		}

		private Telephone _SelectedItemAdresListFactP;
		public Telephone SelectedItemAdresListFactP
		{
			get { return _SelectedItemAdresListFactP; }
			set { _SelectedItemAdresListFactP = value; RaisePropertyChanged(() => SelectedItemAdresListFactP); }
		}

		public List<Telephone> TelephoneCodeFactP
		{
			get { return App.TelephoneCodeFact; }
		}

		private Telephone _SelectedItemTelephoneCodeFactP;
		public Telephone SelectedItemTelephoneCodeFactP
		{
			get { return _SelectedItemTelephoneCodeFactP; }
			set { _SelectedItemTelephoneCodeFactP = value; RaisePropertyChanged(() => SelectedItemTelephoneCodeFactP); }
		}

		/// <summary>
		/// As with AdresListFactP, assignment only raises a change notification for App.AdresList.
		/// </summary>
		public List<Telephone> AdresListP
		{
			get { return App.AdresList; }
			set { RaisePropertyChanged(() => AdresListP); }
		}

		private Telephone _SelectedItemAdresList;
		public Telephone SelectedItemAdresList
		{
			get { return _SelectedItemAdresList; }
			set { _SelectedItemAdresList = value; RaisePropertyChanged(() => SelectedItemAdresList); }
		}

		public List<Telephone> AdresCodeListP
		{
			get { return App.AdresCodeList; }
		}
		private Telephone _SelectedItemAdresCodeList;
		public Telephone SelectedItemAdresCodeList
		{
			get { return _SelectedItemAdresCodeList; }
			set { _SelectedItemAdresCodeList = value; RaisePropertyChanged(() => SelectedItemAdresCodeList); }
		}


		private string _NumberTelephoneReg = "";
		public string NumberTelephoneReg
		{
			get { return _NumberTelephoneReg; }
			set { _NumberTelephoneReg = value; RaisePropertyChanged(() => NumberTelephoneReg); }
		}

		private string _AdresReg = "";
		public string AdresReg
		{
			get { return _AdresReg; }
			set { _AdresReg = value; RaisePropertyChanged(() => AdresReg); }
		}

		private string _NumberTelephoneFact = "";
		public string NumberTelephoneFact
		{
			get { return _NumberTelephoneFact; }
			set { _NumberTelephoneFact = value; RaisePropertyChanged(() => NumberTelephoneFact); }
		}

		private string _AdresFact = "";
		public string AdresFact
		{
			get { return _AdresFact; }
			set { _AdresFact = value; RaisePropertyChanged(() => AdresFact); }
		}

		private bool _EnableFact = true;
		public bool EnableFact
		{
			get { return _EnableFact; }
			set { _EnableFact = value; RaisePropertyChanged(() => EnableFact); }
		}

		private bool _EnableReg = true;
		public bool EnableReg
		{
			// Returns false whenever EnableFact is false, whatever _EnableReg holds.
			get { if (!EnableFact) return _EnableFact; return _EnableReg; }
			set { _EnableReg = value; RaisePropertyChanged(() => EnableReg); }
		}

		private bool _CheckedKlient = false;
		public bool CheckedKlient
		{
			get { return _CheckedKlient; }
			// Checking it turns EnableFact off, which forces EnableReg and EnableWork to false
			// through their getters, so those two are notified here as well.
			set { 
				_CheckedKlient = value; 
				EnableFact = !_CheckedKlient;
				RaisePropertyChanged(() => CheckedKlient);
				RaisePropertyChanged(() => EnableReg);
				RaisePropertyChanged(() => EnableWork);
			}
		}

		private bool _CheckedReg = false;
		public bool CheckedReg
		{
			get { return _CheckedReg; }
			// Only lowers _EnableReg. The value reported by EnableReg still depends on EnableFact.
			set { 
				_CheckedReg = value;
				EnableReg = !_CheckedReg;
				RaisePropertyChanged(() => CheckedReg);
				RaisePropertyChanged(() => EnableReg);
			}
		}

		private bool _CheckedWork = false;
		public bool CheckedWork
		{
			get { return _CheckedWork; }
			set {
				_CheckedWork = value;
				EnableWork = !_CheckedWork;
				RaisePropertyChanged(() => CheckedWork);
				RaisePropertyChanged(() => EnableWork);
			}
		}

		private bool _EnableWork = true;
		public bool EnableWork
		{
			// Same rule as EnableReg: false whenever EnableFact is false.
			get { if (!EnableFact) return _EnableFact; return _EnableWork; }
			set { _EnableWork = value; RaisePropertyChanged(() => EnableWork); }
		}

		private string _NameWork = "";
		public string NameWork
		{
			get { return _NameWork; }
			set { _NameWork = value; RaisePropertyChanged(() => NameWork); }
		}					

		private string _WorkAdresFact = "";
		public string WorkAdresFact
		{
			get { return _WorkAdresFact; }
			set { _WorkAdresFact = value; RaisePropertyChanged(() => WorkAdresFact); }
		}

		private Telephone _SelectedItemWorkAdresFact;
		public Telephone SelectedItemWorkAdresFact
		{
			get { return _SelectedItemWorkAdresFact; }
			set { _SelectedItemWorkAdresFact = value; RaisePropertyChanged(() => SelectedItemWorkAdresFact); }
		}

		private string _WorkNumber = "";
		public string WorkNumber
		{
			get { return _WorkNumber; }
			set { _WorkNumber = value; RaisePropertyChanged(() => WorkNumber); }
		}

		private Telephone _SelectedItemWorkNumber;
		public Telephone SelectedItemWorkNumber
		{
			get { return _SelectedItemWorkNumber; }
			set { _SelectedItemWorkNumber = value; RaisePropertyChanged(() => SelectedItemWorkNumber); }
		}

		private string _WorkNumberKadr = "";
		public string WorkNumberKadr
		{
			get { return _WorkNumberKadr; }
			set { _WorkNumberKadr = value; RaisePropertyChanged(() => WorkNumberKadr); }
		}

		/// <summary>
		/// The constructor defaults this and SelectedItemWorkNumber to the first item of
		/// TelephoneCodeFactP, the list shared with the factual phone code.
		/// </summary>
		private Telephone _SelectedItemWorkNumberKadr;
		public Telephone SelectedItemWorkNumberKadr
		{
			get { return _SelectedItemWorkNumberKadr; }
			set { _SelectedItemWorkNumberKadr = value; RaisePropertyChanged(() => SelectedItemWorkNumberKadr); }
		}

		private string _WorkPost = "";
		public string WorkPost
		{
			get { return _WorkPost; }
			set { _WorkPost = value; RaisePropertyChanged(() => WorkPost); }
		}

		private string _WorkSeniority = "";
		public string WorkSeniority
		{
			get { return _WorkSeniority; }
			set { _WorkSeniority = value; RaisePropertyChanged(() => WorkSeniority); }
		}

		public List<Telephone> WorkSeniorityList
		{
			get { return App.ListYear; }
		}
		private Telephone _SelectedItemWorkSeniority;
		public Telephone SelectedItemWorkSeniority
		{
			get { return _SelectedItemWorkSeniority; }
			set { _SelectedItemWorkSeniority = value; RaisePropertyChanged(() => SelectedItemWorkSeniority); }
		}

		private string _WorkSalary = "";
		public string WorkSalary
		{
			get { return _WorkSalary; }
			set { _WorkSalary = value; RaisePropertyChanged(() => WorkSalary); }
		}

		/// <summary>
		/// Backed by App.ListValut. The constructor selects its first item as the default.
		/// </summary>
		public List<Telephone> WorkSalaryList
		{
			get { return App.ListValut; }
		}
		private Telephone _SelectedItemWorkSalary;
		public Telephone SelectedItemWorkSalary
		{
			get { return _SelectedItemWorkSalary; }
			set { _SelectedItemWorkSalary = value; RaisePropertyChanged(() => SelectedItemWorkSalary); }
		}

	}
}
