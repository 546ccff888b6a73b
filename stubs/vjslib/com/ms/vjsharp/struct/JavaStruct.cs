// Stand-in for the Java-on-.NET class library: marshalling of Java classes that mirror native structures.
namespace com.ms.vjsharp.@struct
{
	using System.Runtime.InteropServices;

	/// <summary>A Java class that mirrors a native structure through a nested helper class.</summary>
	public interface IJavaStruct
	{
		void copyToJavaStruct(object data);

		System.IntPtr getAddr();

		object getUrtStruct();

		void initStructHelper(object helper);
	}

	public sealed class JavaStructMarshalHelper
	{
		private JavaStructMarshalHelper()
		{
		}

		/// <summary>The builder behind the buffer, so text a native call writes into it shows in the buffer.</summary>
		public static System.Text.StringBuilder marshalToSystemStringBuilder(java.lang.StringBuffer buffer)
		{
			return buffer == null ? null : buffer.builder();
		}

		/// <summary>Reads the structure at ptr into the class's nested "&lt;Name&gt;Helper" (or the class itself).</summary>
		public static object ptrToStruct(java.lang.Class c, System.IntPtr ptr)
		{
			System.Type t = c;
			System.Type helper = t.GetNestedType(t.Name + "Helper");
			return Marshal.PtrToStructure(ptr, helper != null ? helper : t);
		}
	}
}
