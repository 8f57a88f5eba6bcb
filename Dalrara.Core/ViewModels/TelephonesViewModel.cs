/*
 * Drives the product detail screen. Init seeds the image gallery with the thumbnail it received,
 * then requests more images, the view count and the attribute list; each result lands through its
 * own event handler. Afterwards it decides credit visibility from App.CreditID and
 * App.product_price, which the previous screen set. Gallery paging moves the arrow flags,
 * ClickOpen toggles Open together with buttons 3 to 5, and further commands open the credit, cash
 * and search screens.
 */
using System.Collections.Generic;
using Cirrious.CrossCore.Platform;
using Cirrious.MvvmCross.ViewModels;
using Dalrara.Core.Services;
using System.Windows.Input;
using System;

namespace Dalrara.Core.ViewModels
{
	public class TelephonesViewModel
		: MvxViewModel
	{

		public TelephonesViewModel()
		{
			App.InitializeDate();
		}

		private bool _Open;
		public bool Open
		{
			get { return _Open; }
			set
			{
				_Open = value;
				RaisePropertyChanged(() => Open);

			}
		}
		private string _id = "";
		private string _ImageP = "";
		public bool VisibilityBut1IOS
		{
			get
			{
				return !_VisibilityBut1;
			}
		}
		public bool VisibilityBut2IOS
		{
			get
			{
				return !_VisibilityBut2;
			}
		}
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
		/// MvvmCross fills these parameters by name from the navigation object built by the list
		/// screens.
		/// </summary>
		public void Init(string id, string NameP, string ImageP, string PriceP)
		{
			Name = NameP;
			_id = id;
			_ImageP = ImageP;
			// The passed thumbnail becomes the first gallery entry. ListImage returns NewListM
			// until _EventListImage supplies a real list.
			Telephone firstImage = new Telephone();
			firstImage.ImageUrl = _ImageP;
			NewListM.Add(firstImage);
			ObmenWelmevio imageRequest = new ObmenWelmevio();
			imageRequest.EventReturnDate += _EventListImage;
			imageRequest.ZapImage(id, ImageP);
			ItemS = 0;
			Price = PriceP;
			ObmenWelmevio viewsRequest = new ObmenWelmevio();
			viewsRequest.EventReturnDate += _Eventviews;
			// The view count is aliased AS Name so it arrives in Telephone.Name.
			viewsRequest.RunZap("SELECT views AS Name FROM oc_product_views where product_id="+id);
			
			initialization();
			VisibilCredit = true;
			// The && short-circuits, so the price is parsed only when CreditID is "4", and then it
			// must be integer text. For example, "4" with "45" hides credit, while "4" with "60"
			// keeps it.
			if (App.CreditID == "4" && Convert.ToInt32(App.product_price) < 50)
			{
				VisibilCredit = false;
			}
			
		}

		public void initialization()
		{
			ObmenWelmevio parametersRequest = new ObmenWelmevio();
			parametersRequest.EventReturnDate += _EventParametru;
			// CONCAT_WS joins each attribute name and value with ": " into Name. Rows are limited
			// to the App.Language language and the product category's attribute group, sorted by
			// the group's sort order.
			parametersRequest.RunZap("SELECT CONCAT_WS(': ',oc_attr.name,oc_product_attributes.value) AS Name, oc_product_attributes.attr_id from oc_product_attributes,oc_attr,oc_attr_to_group,oc_product_to_category WHERE oc_product_attributes.product_id=oc_product_to_category.product_id and oc_attr.id = oc_product_attributes.attr_id and oc_attr_to_group.attr_id = oc_product_attributes.attr_id and oc_product_to_category.product_id=" + _id + " and oc_attr.lang_id="+App.Language+" and oc_attr_to_group.group_id =oc_product_to_category.attr_group ORDER BY oc_attr_to_group.sort ASC");
		}

		private int _Items;
		public int ItemS
		{
			get { return _Items; }
			set
			{
				_Items = value;
			}
		}

		private string _CountViews;
		private string _Price;
		private string _Parametr;

		public string CountViews
		{
			get { return _CountViews; }
			set
			{
				_CountViews = value;
				RaisePropertyChanged(() => CountViews);
			}
		}
		public string Price
		{
			get { return _Price; }
			set
			{
				_Price = value;
				RaisePropertyChanged(() => Price);
			}
		}
		public string Parametr
		{
			get { return _Parametr; }
			set
			{
				_Parametr = value;
				RaisePropertyChanged(() => Parametr);
			}
		}
		
		/// <summary>
		/// Only a non-empty result replaces the placeholder list and enables the next arrow. An
		/// empty result keeps the single seeded image.
		/// </summary>
		private void _EventListImage(object sender, EventArgs e)
		{
			List<Telephone> images = (List<Telephone>)sender;
			if (images.Count >0)	
				{ListImage =  images; VisibilityBut2 = true;};
			RaisePropertyChanged(() => ListImage);
		}

        private void _EventParametru(object sender, EventArgs e)
		{
			// For rows "Color: Black" and "RAM: 4GB" this builds "\n  Color: Black\n\n  RAM:
			// 4GB\n\n". Each step raises a change notification.
			Parametr = "\n";
			foreach (var item in (List<Telephone>)sender)
			{
				Parametr = Parametr + "  " + item.Name + "\n\n";
			}
		}

		private void _Eventviews(object sender, EventArgs e)
		{
			// Only the last row's value remains. With no rows, CountViews stays null.
			foreach (var item in (List<Telephone>)sender)
			{
				CountViews = "Raiting \n" +item.Name;
			}

		}

		private List<Telephone> _ListImage;
		private List<Telephone> NewListM = new List<Telephone>();
		public List<Telephone> ListImage
		{
			get
			{
				if (_ListImage==null)
					return NewListM;
				return _ListImage;
			}
			set
			{
				_ListImage = value;
				RaisePropertyChanged(() => ListImage);
			}
		}

		private void ShowItemPageChanged(Telephone toPage)
		{
			MvxTrace.TaggedTrace("SimpleListViewModel", "Page changed to {0}", toPage.Name);
		}
		public ICommand ItemPageChangedCommand
		{
			get
			{
				return new MvxCommand<Telephone>(ShowItemPageChanged);
			}
		}

		public ICommand PageChangedCommand
		{
			get
			{
				return new MvxCommand<int>(ShowPageChanged);
			}
		}
		/// <summary>
		/// Unlike FirstViewModel, a repeat of the current page is not skipped; the arrow rules
		/// match, with ListImage.Count as the page count.
		/// </summary>
		private void ShowPageChanged(int toPage)
		{
			ItemS = toPage; 
			if (toPage == 0)
			{ VisibilityBut1 = false; VisibilityBut2 = true; }

			if (toPage != 0 && toPage != ListImage.Count - 1)
			{ VisibilityBut1 = true; VisibilityBut2 = true; }

			if (toPage == ListImage.Count - 1)
			{
				VisibilityBut1 = true;
				VisibilityBut2 = false;
			}

			MvxTrace.TaggedTrace("SimpleListViewModel", "Page changed to {0}", toPage);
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

		private MvxCommand _GoCredit1;
		public ICommand GoCredit1
		{
			get
			{
				_GoCredit1 = _GoCredit1 ?? new MvxCommand(DoGoCredit1);
				return _GoCredit1;
			}
		}
		
		private void DoGoCredit1()
		{
			ShowViewModel<Credit1ViewModel>(new { id = _id});
		}

		private MvxCommand _ClickOpen;
		public ICommand ClickOpen
		{
			get
			{
				_ClickOpen = _ClickOpen ?? new MvxCommand(DoGoClickOpen);
				return _ClickOpen;
			}
		}

		/// <summary>
		/// When open, this closes and shows only But3. When closed, it shows But4 and But5, hides
		/// But3 and sets Open. The early return keeps the closing branch from reaching Open = true.
		/// </summary>
		private void DoGoClickOpen()
		{
			if  (Open)
			{
				Open = false;
				VisibilityBut5 = false;
				VisibilityBut3 = true;
				VisibilityBut4 = false;
				return;
			}
			else
			{
				VisibilityBut4 = true;
				VisibilityBut3 = false;
			}
			Open = true;
			VisibilityBut5 = true;

		}

		private string _Name = "";

		private bool _VisibilityBut1;
		private bool _VisibilityBut2;

		public bool VisibilityBut1
		{
			get { return _VisibilityBut1; }
			set
			{
				_VisibilityBut1 = value;
				RaisePropertyChanged(() => VisibilityBut1);
				RaisePropertyChanged(() => VisibilityBut1IOS);
			}
		}

		public bool VisibilityBut2
		{
			get { return _VisibilityBut2; }
			set
			{
				_VisibilityBut2 = value;
				RaisePropertyChanged(() => VisibilityBut2);
				RaisePropertyChanged(() => VisibilityBut2IOS);
			}
		}
		/// <summary>
		/// But3 starts visible, matching the initial closed state.
		/// </summary>
		private bool _VisibilityBut3 = true;
		private bool _VisibilityBut4;
		private bool _VisibilityBut5;


		public bool VisibilityBut3
		{
			get { return _VisibilityBut3; }
			set
			{
				_VisibilityBut3 = value;
				RaisePropertyChanged(() => VisibilityBut3);
			}
		}

		public bool VisibilityBut4
		{
			get { return _VisibilityBut4; }
			set
			{
				_VisibilityBut4 = value;
				RaisePropertyChanged(() => VisibilityBut4);
			}
		}

		public bool VisibilityBut5
		{
			get { return _VisibilityBut5; }
			set
			{
				_VisibilityBut5 = value;
				RaisePropertyChanged(() => VisibilityBut5);
			}
		}

		private MvxCommand _GoCash;
		public ICommand GoCash
		{
			get
			{
				_GoCash = _GoCash ?? new MvxCommand(DoGoCash);
				return _GoCash;
			}
		}
		private void DoGoCash()
		{
			// Passes Price as received from the list screen, so it keeps any " AZN" suffix, unlike
			// App.product_price.
			ShowViewModel<CashViewModel>(new { idP = _id,product_priceP=Price });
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

		private MvxCommand _GoSearch;
		private string _SearchText = "";
		private bool _VisibilCredit;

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
			ShowViewModel<TelephonesListViewModel>(new {id = "111111",NameP=SearchText});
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

		public bool VisibilCredit
		{
			get { return _VisibilCredit; }
			set
			{
				_VisibilCredit = value;
				RaisePropertyChanged(() => VisibilCredit);
				RaisePropertyChanged(() => VisibilCreditIOS);
			}
		}
		public bool VisibilCreditIOS
		{
			get
			{
				return !_VisibilCredit;
			}
		}


		/// <summary>
		/// The inverse of VisibilCredit; the VisibilCredit setter does not raise a change
		/// notification for it.
		/// </summary>
		public bool  VisibilLayout
		{ get
			{
				return !VisibilCredit;
			}
		}
	}


}
