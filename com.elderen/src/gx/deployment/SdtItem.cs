/*
 * Holds Nombre, Fecha, Size and Crc values in public fields with get and set pairs, and is marked
 * Serializable. The constructor sets empty strings, size 0 and a fixed earliest date. Cloning
 * makes a shallow copy through `MemberwiseClone`, which `ICloneable.Clone` also uses.
 */
using System;
using java.util;
using com.ms.vjsharp.cor;

namespace com.elderen.gx.deployment
{
	[JavaInterfaces("2;System/ICloneable;java/io/Serializable;")]
	public sealed class SdtItem:ICloneable, java.io.Serializable
	{
		
		[JavaFlags(4)]
		public int gxTv_SdtItem_Size;
		
		[JavaFlags(4)]
		public String gxTv_SdtItem_Nombre;
		
		[JavaFlags(4)]
		public String gxTv_SdtItem_Crc;
		
		[JavaFlags(4)]
		public Date gxTv_SdtItem_Fecha;
		
		public SdtItem()
		{
			Calendar dt = Calendar.getInstance();
			// Month is zero-based, so this is 1 January of year 1 at 00:00:00 in the default time
			// zone. The next line clears the milliseconds that `getInstance` took from the current
			// time.
			dt.set(1, 0, 1, 0, 0, 0);
			dt.set(Calendar.MILLISECOND, 0);
			gxTv_SdtItem_Nombre = "";
			gxTv_SdtItem_Fecha = dt.getTime();
			gxTv_SdtItem_Size = 0;
			gxTv_SdtItem_Crc = "";
		}
		public Object MemberwiseClone()
		{
			System.Object o = null;
			try
			{
				com.ms.vjsharp.lang.ObjectImpl.clone(this);
				o = base.MemberwiseClone();
			}
			catch (java.lang.CloneNotSupportedException)
			{
			}
			// Null when the clone hook throws `CloneNotSupportedException`, so callers of Clone
			// must handle a null result.
			return o;
		}

		object ICloneable.Clone()
		{
			return MemberwiseClone();
		}

		public System.String getNombre()
		{
			return gxTv_SdtItem_Nombre;
		}
		
		public void  setNombre(System.String value)
		{
			gxTv_SdtItem_Nombre = value;
		}

		public Date getFecha()
		{
			return gxTv_SdtItem_Fecha;
		}
		
		public void  setFecha(Date value)
		{
			gxTv_SdtItem_Fecha = value;
		}

		public int getSize()
		{
			return gxTv_SdtItem_Size;
		}
		
		public void  setSize(int value)
		{
			gxTv_SdtItem_Size = value;
		}

		public System.String getCrc()
		{
			return gxTv_SdtItem_Crc;
		}
		
		public void  setCrc(System.String value)
		{
			gxTv_SdtItem_Crc = value;
		}
	}
}
