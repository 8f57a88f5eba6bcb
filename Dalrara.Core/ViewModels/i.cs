#pragma warning disable CS8981 // the name is the one its caller uses

namespace Dalrara.Core.ViewModels
{
    /// <summary>
    /// Two values for ShowViewModel, named as the Init of TelephonesListViewModel reads them.
    /// </summary>
    public class i<T1, T2>
    {
        public i(T1 id, T2 NameP)
        {
            this.id = id;
            this.NameP = NameP;
        }

        public T1 id { get; private set; }

        public T2 NameP { get; private set; }
    }
}
