// Stand-in for MvvmCross 3's portable view model layer (Cirrious.MvvmCross.ViewModels and .Views): a small
// working replacement written from this app's callers: property change, commands, navigation by
// ShowViewModel and Close through the registered view dispatcher, view model loading with Init, the
// application and its app start. It is not MvvmCross.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows.Input;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Core;
using Cirrious.CrossCore.IoC;
using Cirrious.MvvmCross.Views;

namespace Cirrious.MvvmCross.ViewModels
{
    public interface IMvxViewModel
    {
    }

    public class MvxNotifyPropertyChanged : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged<T>(Expression<Func<T>> property)
        {
            RaisePropertyChanged(((MemberExpression)property.Body).Member.Name);
        }

        /// <summary>
        /// Raised on the user interface thread where a dispatcher is registered, so bound views change there.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            Action raise = () =>
            {
                var handler = PropertyChanged;
                if (handler != null)
                    handler(this, new PropertyChangedEventArgs(propertyName));
            };
            IMvxMainThreadDispatcher dispatcher;
            if (Mvx.TryResolve(out dispatcher))
                dispatcher.RequestMainThreadAction(raise);
            else
                raise();
        }
    }

    /// <summary>
    /// A request to show a view model: its type and the named text values for its Init.
    /// </summary>
    public class MvxViewModelRequest
    {
        public MvxViewModelRequest(Type viewModelType, IDictionary<string, string> parameterValues)
        {
            ViewModelType = viewModelType;
            ParameterValues = parameterValues;
        }

        public Type ViewModelType { get; private set; }
        public IDictionary<string, string> ParameterValues { get; private set; }
    }

    public abstract class MvxNavigatingObject : MvxNotifyPropertyChanged
    {
        /// <summary>
        /// The public properties of the parameter object become the named values passed to Init.
        /// </summary>
        protected bool ShowViewModel<TViewModel>(object parameterValuesObject = null) where TViewModel : IMvxViewModel
        {
            var values = new Dictionary<string, string>();
            if (parameterValuesObject != null)
            {
                foreach (var property in parameterValuesObject.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
                {
                    var value = property.GetValue(parameterValuesObject);
                    values[property.Name] = value == null ? null : value.ToString();
                }
            }
            return Mvx.Resolve<IMvxViewDispatcher>().ShowViewModel(new MvxViewModelRequest(typeof(TViewModel), values));
        }
    }

    public abstract class MvxViewModel : MvxNavigatingObject, IMvxViewModel
    {
        protected bool Close(IMvxViewModel viewModel)
        {
            return Mvx.Resolve<IMvxViewDispatcher>().Close(viewModel);
        }
    }

    public static class MvxViewModelLoader
    {
        /// <summary>
        /// Creates the view model and calls its Init with the request's values matched to the parameters
        /// by exact name; a parameter with no value gets null (or its type's default).
        /// </summary>
        public static IMvxViewModel LoadViewModel(MvxViewModelRequest request)
        {
            var viewModel = (IMvxViewModel)Activator.CreateInstance(request.ViewModelType);
            var init = request.ViewModelType.GetMethods(BindingFlags.Public | BindingFlags.Instance).FirstOrDefault(m => m.Name == "Init");
            if (init != null)
            {
                var arguments = init.GetParameters().Select(p =>
                {
                    string value;
                    if (!request.ParameterValues.TryGetValue(p.Name, out value) || value == null)
                        return p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null;
                    return Convert.ChangeType(value, p.ParameterType);
                }).ToArray();
                init.Invoke(viewModel, arguments);
            }
            return viewModel;
        }
    }

    public class MvxCommand : ICommand
    {
        readonly Action _execute;

        public MvxCommand(Action execute)
        {
            _execute = execute;
        }

        public event EventHandler CanExecuteChanged { add { } remove { } }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            _execute();
        }
    }

    public class MvxCommand<T> : ICommand
    {
        readonly Action<T> _execute;

        public MvxCommand(Action<T> execute)
        {
            _execute = execute;
        }

        public event EventHandler CanExecuteChanged { add { } remove { } }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            _execute((T)parameter);
        }
    }

    public interface IMvxApplication
    {
        void Initialize();
    }

    public interface IMvxAppStart
    {
        void Start();
    }

    public class MvxAppStart<TViewModel> : MvxNavigatingObject, IMvxAppStart where TViewModel : IMvxViewModel
    {
        public void Start()
        {
            ShowViewModel<TViewModel>();
        }
    }

    public abstract class MvxApplication : IMvxApplication
    {
        public virtual void Initialize()
        {
        }

        protected IEnumerable<Type> CreatableTypes()
        {
            return GetType().Assembly.CreatableTypes();
        }

        protected void RegisterAppStart<TViewModel>() where TViewModel : IMvxViewModel
        {
            Mvx.RegisterSingleton<IMvxAppStart>(new MvxAppStart<TViewModel>());
        }
    }
}

namespace Cirrious.MvvmCross.Views
{
    /// <summary>
    /// The navigation that the platform part fills in: it shows the view of a requested view model and
    /// closes the view showing a view model.
    /// </summary>
    public interface IMvxViewDispatcher : IMvxMainThreadDispatcher
    {
        bool ShowViewModel(Cirrious.MvvmCross.ViewModels.MvxViewModelRequest request);
        bool Close(Cirrious.MvvmCross.ViewModels.IMvxViewModel viewModel);
    }
}
