using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace RALNORA
{
    public static class Serialization
	{
        public static MemoryStream Serialize(Msg msg)
        {
            BinaryFormatter bf = new BinaryFormatter();
            MemoryStream ms = new MemoryStream();

            System.AppDomain.CurrentDomain.AssemblyResolve += new System.ResolveEventHandler(CurrentDomain_AssemblyResolve);
            bf.Serialize(ms, msg);
            System.AppDomain.CurrentDomain.AssemblyResolve -= new System.ResolveEventHandler(CurrentDomain_AssemblyResolve);
            return ms;
        }

        public static object DeSerialize(MemoryStream ms)
        {
            ms.Flush();
            ms.Position = 0;

            BinaryFormatter bf = new BinaryFormatter();
            System.AppDomain.CurrentDomain.AssemblyResolve += new System.ResolveEventHandler(CurrentDomain_AssemblyResolve);
            object obj = (object)bf.Deserialize(ms);
            System.AppDomain.CurrentDomain.AssemblyResolve -= new System.ResolveEventHandler(CurrentDomain_AssemblyResolve);
            return obj;
        }

        public static System.Reflection.Assembly CurrentDomain_AssemblyResolve(object sender, System.ResolveEventArgs args)
        {
            try
            {
                System.Reflection.AssemblyName MyAssem = System.Reflection.AssemblyName.GetAssemblyName("\\RALNORA.dll");
                System.Reflection.Assembly MyAssembly = System.Reflection.Assembly.Load(MyAssem);
                if (MyAssembly != null)
                    return MyAssembly;
            }
            catch { }
            return System.Reflection.Assembly.GetExecutingAssembly();
        }
	}
}
