/*
 * Shows a product list whose content depends on the id passed to Init. "00000" loads the 20 newest
 * enabled products. "111111" searches product names for Name. Any other id is used as a category
 * id. All three paths deliver their rows through _EventListTelephones into ListTelephones.
 * Selecting a product stores its credit, price and campaign in App fields and opens
 * TelephonesViewModel.
 */
using System.Collections.Generic;
using Cirrious.MvvmCross.ViewModels;
using Dalrara.Core.Services;
using System.Windows.Input;
using System;

namespace Dalrara.Core.ViewModels
{
	public class TelephonesListViewModel
		: MvxViewModel
	{

		public TelephonesListViewModel()
		{
			App.InitializeDate();
		}
		private string _id = "" ;
        private string _Name = "";

		public string Name
		{
			get { return _Name; }
			set
			{
				_Name = value;
				RaisePropertyChanged(() => Name);
			}
		}
		/// <summary>
		/// MvvmCross matches these parameter names to the navigation object's properties (id,
		/// NameP). Name is set before initialization because the search path reads it.
		/// </summary>
		public void Init(string id, string NameP)
		{
			Name = NameP;
			_id = id;
			initialization();
		}

		public void initialization()
		{
			if (_id == "00000")
			{
				ObmenWelmevio newestRequest = new ObmenWelmevio();
				newestRequest.EventReturnDate += _EventListTelephones;
				// Excludes products whose credit_id is 4 and returns up to 20, newest by
				// date_added first.
				newestRequest.RunZap("select oc_product.product_id,oc_product.campaign,oc_product.credit_id, oc_product_details.Name, oc_product_details.thumb, oc_product.product_price from oc_product_details LEFT JOIN oc_product ON oc_product_details.product_id=oc_product.product_id WHERE oc_product.status=1 AND oc_product.credit_id != 4 ORDER BY oc_product.date_added DESC LIMIT 20");
				return;
			}
			if (_id == "111111")
			{
				// Backslashes are doubled first, then single quotes, so the term fits inside the
				// quoted LIKE pattern; for example O'Ne\x becomes O''Ne\\x. A null Name becomes
				// empty, giving '%%', which matches every name.
				string searchName = (Name ?? "").Replace("\\", "\\\\").Replace("'", "''");
				ObmenWelmevio searchRequest = new ObmenWelmevio();
				searchRequest.EventReturnDate += _EventListTelephones;
				// The search and category queries select the same columns and append the same
				// App.SortingSel suffix, so one handler serves both.
				searchRequest.RunZap("select oc_product_to_category.product_id,oc_product.campaign,oc_product_details.Name,oc_product_details.thumb, oc_product.product_price,oc_product.credit_id from oc_product_to_category LEFT JOIN oc_product_details on oc_product_details.product_id=oc_product_to_category.product_id LEFT JOIN oc_product on oc_product.product_id=oc_product_to_category.product_id LEFT JOIN oc_product_views on oc_product_views.product_id=oc_product_to_category.product_id WHERE oc_product.status=1 and oc_product_details.Name LIKE  '%" + searchName + "%' "+App.SortingSel);
				return;
			}
			
			ObmenWelmevio categoryRequest = new ObmenWelmevio();
			categoryRequest.EventReturnDate += _EventListTelephones;
			// _id is inserted unquoted as the category_id value.
			categoryRequest.RunZap("select oc_product_to_category.product_id,oc_product.campaign,oc_product_details.Name,oc_product_details.thumb, oc_product.product_price,oc_product.credit_id from oc_product_to_category LEFT JOIN oc_product_details on oc_product_details.product_id=oc_product_to_category.product_id LEFT JOIN oc_product on oc_product.product_id=oc_product_to_category.product_id LEFT JOIN oc_product_views on oc_product_views.product_id=oc_product_to_category.product_id WHERE oc_product.status=1 and oc_product_to_category.category_id=" + _id+ ""+App.SortingSel );
			// Only the category path records App.child_category; the newest and search paths leave
			// it unchanged.
			App.child_category = _id;
	
		}

		private void _EventListTelephones(object sender, EventArgs e)
		{
			ListTelephones=(List<Telephone>)sender;
			
			// Only a search with zero rows shows SearchVisibility, and nothing here sets it back
			// to false.
			if (_id == "111111" && ListTelephones.Count==0)
			{
				SearchVisibility = true;
			}
		}

		private List<Telephone> _ListTelephones;
		public List<Telephone> ListTelephones
		{
			get { return _ListTelephones; }
			set
			{
				_ListTelephones = value;
				RaisePropertyChanged(() => ListTelephones);
			}
		}

		private MvxCommand _GoExit;
		public ICommand GoExit
		{
			get
			{
				_GoExit = _GoExit ?? new MvxCommand(DoGoExit);
				return _GoExit;
			}
		}

		private void DoGoExit()
		{
			Close(this);
		}

		private MvxCommand<Telephone> _itemSelectedCommandTel;

		public ICommand itemSelectedCommandTel
		{
			get
			{
				_itemSelectedCommandTel = _itemSelectedCommandTel ?? new MvxCommand<Telephone>(DoSelectItem);
				return _itemSelectedCommandTel;
			}
		}

		private void DoSelectItem(Telephone item)
		{
			// Same hand-off as in FirstViewModel: the App fields are read by
			// TelephonesViewModel.Init, and the price loses its " AZN" suffix so it can be parsed.
			App.CreditID = item.CreditID;
			App.product_price = item.Price.Replace(" AZN", "");
			App.Campaign = item.Campaign_id;
			App.SelectedTetlephone = item;
			ShowViewModel<TelephonesViewModel>(new { id = item.Id, NameP = item.Name, ImageP = item.ImageUrl, PriceP = item.Price });
		}

		private bool _IsChosen;
		public bool IsChosen
		{
			get { return _IsChosen; }
			set
			{
				_IsChosen = value;
				RaisePropertyChanged(() => IsChosen);
			}
		}

		private bool _SearchVisibility;
		public bool SearchVisibility
		{
			get { return _SearchVisibility; }
			set
			{
				_SearchVisibility = value;
				RaisePropertyChanged(() => SearchVisibility);
			}
		}
		
		private MvxCommand _GoSearch;
		private string _SearchText = "";

		public ICommand GoSearch
		{
			get
			{
				_GoSearch = _GoSearch ?? new MvxCommand(DoGoSearch);
				return _GoSearch;
			}
		}

		private void DoGoSearch()
		{
			IsChosen = !IsChosen;
		}

		public void DoGoListView()
		{
			// Opens a new list instance for the search rather than reusing this one.
			ShowViewModel<TelephonesListViewModel>(new { id = "111111", NameP = SearchText });
		}
		public string SearchText
		{
			get { return _SearchText; }
			set
			{
				_SearchText = value;
				RaisePropertyChanged(() => SearchText);
			}
		}
	}
}
