namespace WelraVan.Example
{
    using System;
    using WelraVan.Stubs;

    /// <summary>
    /// Registers the stand-in component, then prints the MD5 of the first argument and the
    /// program that the component says created it.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            ComponentRegistration.Register();
            string text = args.Length > 0 ? args[0] : "";
            Console.WriteLine("MD5 of \"" + text + "\": " + new xnMD5Class().xnMD5(ref text));
            Console.WriteLine("Created by: " + new xnProcessesClass().xnWhoCreatedMe());
        }
    }
}
