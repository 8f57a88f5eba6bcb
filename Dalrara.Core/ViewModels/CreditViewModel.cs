/*
 * Drives three steps of a credit form, Credit2, Credit3 and Credit4, which run in that order
 * through GoForm3 and GoForm4. Each screen takes its field values from the Credit1ViewModel held
 * in App.ViewModel when it is constructed and clears its own App.CloseCreditN flag. Each screen's
 * CheckPopulateFields checks its own fields, and a field counts as missing only when it equals the
 * empty string. Credit4 also places the order through ObmenWelmevio.
 */
using System.Windows.Input;
using Cirrious.MvvmCross.ViewModels;
using System;
using Dalrara.Core.Services;

namespace Dalrara.Core.ViewModels
{
    /// <summary>
    /// Last step, covering employment details, then order creation.
    /// </summary>
    public class Credit4ViewModel
        :
             MvxViewModel
    {
        private Credit1ViewModel _ViewModel;
        private MvxCommand _GoExit;
        private MvxCommand _GoExitApp;

        public Credit1ViewModel ViewModel
        {
            get { return _ViewModel; }
            set { _ViewModel = value; }
        }

        public Credit4ViewModel()
        {
            // Cleared on each construction, so a flag left from an earlier pass does not carry
            // over.
            App.CloseCredit4 = false;
            ViewModel = App.ViewModel;
        }

        public ICommand GoExit
        {
            get
            {
                _GoExit = _GoExit ?? new MvxCommand(DoGoExit);
                return _GoExit;
            }
        }

        public void DoGoExit()
        {
            Close(this);
        }

        public ICommand GoExitApp
        {
            get
            {
                _GoExitApp = _GoExitApp ?? new MvxCommand(DoGoExitApp);
                return _GoExitApp;
            }
        }

        public Boolean CheckPopulateFields()
        {
            // Work fields matter only when neither CheckedKlient nor CheckedWork is set; with
            // either one true the method returns true at once.
            if (!ViewModel.CheckedKlient && !ViewModel.CheckedWork)
            {
                if (
                    ViewModel.NameWork == "" ||
                    ViewModel.WorkAdresFact == "" ||
                    ViewModel.WorkNumber == "" ||
                    ViewModel.WorkNumberKadr == "" ||
                    ViewModel.WorkPost == "" ||
                    ViewModel.WorkSeniority == "" ||
                    ViewModel.WorkSalary == "")
                {
                    return false;
                }
            }
            return true;
        }

        public void DoGoExitApp()
        {
            // Raises the flag that Credit3's constructor clears, then closes only this screen.
            App.CloseCredit3 = true;
            Close(this);
        }

        public void CreationOrder()
        {
            // Calls the static order method directly; no fields from ViewModel are passed here.
            ObmenWelmevio.CreationOrderDalraraCredit();
        }
    }

    /// <summary>
    /// Middle step, covering registration and actual address details.
    /// </summary>
    public class Credit3ViewModel
        :
             MvxViewModel
    {
        private Credit1ViewModel _ViewModel;
        private MvxCommand _GoExit;
        private MvxCommand _GoExitApp;
        private MvxCommand _GoForm4;

        public Credit1ViewModel ViewModel
        {
            get { return _ViewModel; }
            set { _ViewModel = value; }
        }

        public Credit3ViewModel()
        {
            App.CloseCredit3 = false;
            ViewModel = App.ViewModel;
        }

        public ICommand GoExit
        {
            get
            {
                _GoExit = _GoExit ?? new MvxCommand(DoGoExit);
                return _GoExit;
            }
        }

        public void DoGoExit()
        {
            Close(this);
        }

        public ICommand GoExitApp
        {
            get
            {
                _GoExitApp = _GoExitApp ?? new MvxCommand(DoGoExitApp);
                return _GoExitApp;
            }
        }

        private void DoGoExitApp()
        {
            // Closes the shared form model first, then this screen.
            Close(ViewModel);
            Close(this);
        }

        public ICommand GoForm4
        {
            get
            {
                _GoForm4 = _GoForm4 ?? new MvxCommand(DoGoForm4);
                return _GoForm4;
            }
        }

        public Boolean CheckPopulateFields()
        {
            // Unless CheckedKlient is set, the registration address and phone are required.
            if (!ViewModel.CheckedKlient && (
                ViewModel.AdresReg == "" ||
                ViewModel.NumberTelephoneReg == ""))
            {
                return false;
            }
            // The actual address and phone are also required unless CheckedKlient or CheckedReg is
            // set; for example, CheckedReg alone still needs AdresReg but not AdresFact.
            if (!ViewModel.CheckedKlient && !ViewModel.CheckedReg && (
                ViewModel.AdresFact == "" ||
                ViewModel.NumberTelephoneFact == ""))
            {
                return false;
            }
            return true;
        }

        public void DoGoForm4()
        {
            // Navigates without calling CheckPopulateFields, so any check has to be run by the
            // caller first.
            ShowViewModel<Credit4ViewModel>();
        }
    }

    /// <summary>
    /// First of the three steps, covering personal and passport details.
    /// </summary>
    public class Credit2ViewModel
        :
            MvxViewModel

    {
        private Credit1ViewModel _ViewModel;
        private MvxCommand _GoExit;
        private MvxCommand _GoExitApp;
        private MvxCommand _GoForm3;

        public Credit1ViewModel ViewModel
        {
            get { return _ViewModel; }
            set { _ViewModel = value; }
        }

        public Credit2ViewModel()
        {
            App.CloseCredit2 = false;
            ViewModel = App.ViewModel;
        }

        public ICommand GoExit
        {
            get
            {
                _GoExit = _GoExit ?? new MvxCommand(DoGoExit);
                return _GoExit;
            }
        }

        public void DoGoExit()
        {
            Close(this);
        }

        public ICommand GoExitApp
        {
            get
            {
                _GoExitApp = _GoExitApp ?? new MvxCommand(DoGoExitApp);
                return _GoExitApp;
            }
        }

        /// <summary>
        /// Behaves the same as DoGoExit and closes only this screen.
        /// </summary>
        private void DoGoExitApp()
        {
            Close(this);
        }

        public ICommand GoForm3
        {
            get
            {
                _GoForm3 = _GoForm3 ?? new MvxCommand(DoGoForm3);
                return _GoForm3;
            }
        }

        public Boolean CheckPopulateFields()
        {
            // All four identity fields must be filled; there is no CheckedKlient exemption at this
            // step.
            if (ViewModel.FIO == "" || ViewModel.NumberTelephone == "" ||
                ViewModel.SeriyaPasporta == "" || ViewModel.PinCode == "")
            {
                return false;
            }
            return true;
        }

        public void DoGoForm3()
        {
            ShowViewModel<Credit3ViewModel>();
        }
    }
}
