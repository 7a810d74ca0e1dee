// Stand-in for the component's processes class (xnProcessesClass).
namespace WelraVan.Stubs
{
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class ProcessesComponent : xnProcesses
    {
        public string xnWhoCreatedMe()
        {
            return AppDomain.CurrentDomain.FriendlyName;
        }
    }
}
