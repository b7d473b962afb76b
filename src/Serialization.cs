/*
 * Converts Msg objects to and from BinaryFormatter bytes held in a MemoryStream. Serialize writes
 * a Msg and returns the stream. DeSerialize rewinds a stream and reads an object back, passing
 * each type name through MsgBinder, which throws for any type outside its allowed set. Both
 * methods attach CurrentDomain_AssemblyResolve only while they run, so any assembly lookup that
 * fails during that time is answered by that handler.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace RALNORA
{
    public static class Serialization
	{
        /// <summary>
        /// The returned stream is left positioned after the written data; DeSerialize resets
        /// Position itself, but any other reader must rewind first.
        /// </summary>
        public static MemoryStream Serialize(Msg msg)
        {
            BinaryFormatter bf = new BinaryFormatter();
            MemoryStream ms = new MemoryStream();

            System.AppDomain.CurrentDomain.AssemblyResolve += new System.ResolveEventHandler(CurrentDomain_AssemblyResolve);
            try
            {
                bf.Serialize(ms, msg);
            }
            finally
            {
                // Removing a new delegate instance works because delegates to the same static
                // method compare equal, and the finally block stops handlers from piling up across
                // calls or after an exception.
                System.AppDomain.CurrentDomain.AssemblyResolve -= new System.ResolveEventHandler(CurrentDomain_AssemblyResolve);
            }
            return ms;
        }

        public static object DeSerialize(MemoryStream ms)
        {
            ms.Flush();
            // Rewinding lets a stream taken straight from Serialize be read back; without it
            // Deserialize would start at the end of the data.
            ms.Position = 0;

            BinaryFormatter bf = new BinaryFormatter();
            bf.Binder = new MsgBinder();
            System.AppDomain.CurrentDomain.AssemblyResolve += new System.ResolveEventHandler(CurrentDomain_AssemblyResolve);
            try
            {
                return bf.Deserialize(ms);
            }
            finally
            {
                System.AppDomain.CurrentDomain.AssemblyResolve -= new System.ResolveEventHandler(CurrentDomain_AssemblyResolve);
            }
        }

        /// <summary>
        /// Tries to read an assembly name from the file "\\RALNORA.dll" and load that assembly; any
        /// exception is swallowed and the executing assembly is returned instead.
        /// </summary>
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

        //A received stream may only make the message contracts and the framework types that they are made of.
        private sealed class MsgBinder : System.Runtime.Serialization.SerializationBinder
        {
            public override System.Type BindToType(string assemblyName, string typeName)
            {
                // With throwOnError set to false an unknown name yields null, which is then
                // reported with the same SerializationException as a refused type.
                System.Type type = System.Type.GetType(typeName + ", " + assemblyName, false);
                if (type == null || !IsAllowed(type))
                    throw new System.Runtime.Serialization.SerializationException("Type not allowed in a message: " + typeName);
                return type;
            }

            private static bool IsAllowed(System.Type type)
            {
                // Arrays are judged by their element type, recursively, so IPAddress[] and int[][]
                // both pass.
                if (type.IsArray)
                    return IsAllowed(type.GetElementType());
                // A generic type passes only if it comes from System.Collections.Generic and every
                // type argument passes; for example, List<NCustomer> and Dictionary<enumModules,
                // bool> both pass.
                if (type.IsGenericType)
                    return type.Namespace == "System.Collections.Generic" && System.Array.TrueForAll(type.GetGenericArguments(), IsAllowed);
                // Any other type passes only if it is defined in the assembly that contains Msg,
                // or is a primitive, any enum, string, decimal, DateTime, TimeSpan or IPAddress.
                return type.Assembly == typeof(Msg).Assembly || type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal)
                    || type == typeof(System.DateTime) || type == typeof(System.TimeSpan) || type == typeof(System.Net.IPAddress);
            }
        }
	}
}
