/*
 * View model for the cash order form: it exposes the option lists kept in App, holds the
 * customer's entries as bindable properties, checks that the required ones are filled and passes
 * them to ObmenWelmevio.CreationOrderDalrara. The constructor preselects the first option of each
 * list and Init then receives the product id and price.
 */
using System.Collections.Generic;
using Cirrious.MvvmCross.ViewModels;
using Dalrara.Core.Services;
using System.Windows.Input;

namespace Dalrara.Core.ViewModels
{
    public class CashViewModel
        : MvxViewModel
    {

        private MvxCommand _GoExit;

        private string _id = "";
        public string id
        {
            get { return _id; }
            set
            {
                _id = value;
                RaisePropertyChanged(() => id);
            }
        }
        private string _product_price = "";
        public string product_price
        {
            get { return _product_price; }
            set
            {
                _product_price = value;
                RaisePropertyChanged(() => product_price);
            }
        }

        /// <summary>
        /// App.TelephoneCodeHome, App.PaymentMethod and App.CountTelephone must each hold at least
        /// one item, since [0] throws on an empty list; the warranty list is checked first, so with
        /// no warranties SelectedItemWarrantyP stays null.
        /// </summary>
        public CashViewModel()
        {
            SelectedItemTelephoneCodeHomeP = TelephoneCodeHomeP[0];
            SelectedItemPaymentMethodP = PaymentMethodP[0];
            SelectedItemCountTelephoneP = CountTelephoneP[0];
            if (WarrantyP.Count > 0)
                SelectedItemWarrantyP = WarrantyP[0];
            initialization();
        }

        public void initialization()
        {
            App.InitializeDate();
        }

        /// <summary>
        /// MvvmCross calls Init after the constructor with the navigation parameters matched by
        /// name, so id and product_price stay empty until then.
        /// </summary>
        public void Init(string idP, string product_priceP)
        {
            id = idP;
            product_price = product_priceP;
        }

        /// <summary>
        /// Each list property returns App's list object itself, so changes made through it are seen
        /// by App and any other reader of that list.
        /// </summary>
        public List<Telephone> TelephoneCodeHomeP
        {
            get
            {
                return App.TelephoneCodeHome;
            }
        }

        public List<Telephone> PaymentMethodP
        {
            get
            {
                return App.PaymentMethod;
            }
        }

        public List<Telephone> WarrantyP
        {
            get
            {
                return App.Warranty;
            }
        }
        public List<Telephone> CountTelephoneP
        {
            get
            {
                return App.CountTelephone;
            }
        }

        /// <summary>
        /// The command is created on first read and reused after that.
        /// </summary>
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


        private Telephone _SelectedItemTelephoneCodeHomeP;
        public Telephone SelectedItemTelephoneCodeHomeP
        {
            get
            {
                return _SelectedItemTelephoneCodeHomeP;
            }
            set
            {
                _SelectedItemTelephoneCodeHomeP = value;
                RaisePropertyChanged(() => SelectedItemTelephoneCodeHomeP);
            }
        }


        private Telephone _SelectedItemPaymentMethodP;
        public Telephone SelectedItemPaymentMethodP
        {
            get
            {
                return _SelectedItemPaymentMethodP;
            }
            set
            {
                _SelectedItemPaymentMethodP = value;
                RaisePropertyChanged(() => SelectedItemPaymentMethodP);
            }
        }


        private Telephone _SelectedItemCountTelephoneP;
        public Telephone SelectedItemCountTelephoneP
        {
            get
            {
                return _SelectedItemCountTelephoneP;
            }
            set
            {
                _SelectedItemCountTelephoneP = value;
                RaisePropertyChanged(() => SelectedItemCountTelephoneP);
            }
        }


        private Telephone _SelectedItemWarrantyP;
        public Telephone SelectedItemWarrantyP
        {
            get
            {
                return _SelectedItemWarrantyP;
            }
            set
            {
                _SelectedItemWarrantyP = value;
                RaisePropertyChanged(() => SelectedItemWarrantyP);
            }
        }

        private string _FIO = "";
        public string FIO
        {
            get
            {
                return _FIO;
            }
            set
            {
                _FIO = value;
                RaisePropertyChanged(() => FIO);
            }
        }
        private string _Email = "";
        public string Email
        {
            get
            {
                return _Email;
            }
            set
            {
                _Email = value;
                RaisePropertyChanged(() => Email);
            }
        }
        private string _NumberTelephone = "";
        public string NumberTelephone
        {
            get
            {
                return _NumberTelephone;
            }
            set
            {
                _NumberTelephone = value;
                RaisePropertyChanged(() => NumberTelephone);
            }
        }

        private string _Comment = "";
        public string Comment
        {
            get
            {
                return _Comment;
            }
            set
            {
                _Comment = value;
                RaisePropertyChanged(() => Comment);
            }
        }

        private string _Adres = "";
        public string Adres
        {
            get
            {
                return _Adres;
            }
            set
            {
                _Adres = value;
                RaisePropertyChanged(() => Adres);
            }
        }
        /// <summary>
        /// FIO, NumberTelephone, Email and Adres must be filled, while Comment may stay empty. Only
        /// the empty string fails the check, so a value of spaces or null passes.
        /// </summary>
        public bool CheckPopulateFields()
        {
            if (FIO == "" || NumberTelephone == "" || Email == "" || Adres == "")
                return false;

            return true;
        }
        /// <summary>
        /// Sends each selection's Name; a null warranty becomes an empty string, which
        /// CreationOrderDalrara needs because it calls EndsWith on it, while the other three
        /// selections must be non-null, as the constructor leaves them. The request runs in the
        /// background and nothing is returned.
        /// </summary>
        public void CreationOrder()
        {
            ObmenWelmevio.CreationOrderDalrara(id, product_price, FIO, Email, NumberTelephone, Adres, Comment, SelectedItemTelephoneCodeHomeP.Name, SelectedItemPaymentMethodP.Name, SelectedItemWarrantyP == null ? "" : SelectedItemWarrantyP.Name, SelectedItemCountTelephoneP.Name);
        }
        /// <summary>
        /// Closes this view model the same way GoExit does.
        /// </summary>
        public void CloseModel()
        {
            Close(this);
        }



    }
}
