/*
 * Mirrors the shell's folder-browse structure as eight public int fields, and keeps a
 * sequential-layout helper object that the runtime marshaller can hand to native code.
 * getUrtStruct copies the public fields into the helper before a native call, and copyToJavaStruct
 * copies a helper's values back into the public fields afterwards;
 * WFCCommonDialogs.SHBrowseForFolder calls them in that order. While either copy runs,
 * _status_field holds 1, so a nested call returns early instead of copying again. getAddr pins the
 * helper once and writes its current values into that pinned memory on every call.
 */
using System;
using System.ComponentModel;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using java.lang;

namespace com.elderen.uifactory.wfc
{
	[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
	public class BrowseInfo : com.ms.vjsharp.@struct.IJavaStruct
	{
		/// <summary>
		/// Callers edit these fields; native code sees them only after getUrtStruct has copied them
		/// into the helper.
		/// </summary>
		public int hWndOwner;
		public int pIDLRoot;
		public int pszDisplayName;
		public int lpszTitle;
		public int ulFlags;
		public int lpfnCallback;
		public int lParam;
		public int iImage;
		/// <summary>
		/// The helper that is actually marshalled; set by a constructor or replaced by
		/// initStructHelper.
		/// </summary>
		[System.NonSerializedAttribute, EditorBrowsable(EditorBrowsableState.Never)] private BrowseInfoHelper _helper_struct;
		/// <summary>
		/// 0 when idle, 1 while a copy between the public fields and the helper is in progress.
		/// </summary>
		[System.NonSerializedAttribute, EditorBrowsable(EditorBrowsableState.Never)] private int _status_field;
		/// <summary>
		/// Zero until the first getAddr call; after that it holds the cached pinned address.
		/// </summary>
		[System.NonSerializedAttribute, EditorBrowsable(EditorBrowsableState.Never)] private System.IntPtr _addr_of_struct_fld = System.IntPtr.Zero;
		/// <summary>
		/// The pinned handle keeps the helper from moving while native code uses the cached
		/// address.
		/// </summary>
		[System.NonSerializedAttribute, EditorBrowsable(EditorBrowsableState.Never)] private System.Runtime.InteropServices.GCHandle _gc_handle_fld;

		/// <summary>
		/// Wraps an existing helper without loading its values into the public fields; toJavaStruct
		/// follows this with copyToJavaStruct to do that.
		/// </summary>
		public BrowseInfo(BrowseInfoHelper _obj)
		{
			_helper_struct = _obj;
		}

		/// <summary>
		/// Starts with an all-zero helper, so every public field and helper field is 0.
		/// </summary>
		public BrowseInfo()
		{
			_helper_struct = new BrowseInfoHelper();
			_status_field = 0;
			initStructHelper(_helper_struct);
		}
	
		public virtual object MemberwiseClone() //throws CloneNotSupportedException
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	
		public override string ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void copyToJavaStruct( object  _new_data)
		{
			if (_new_data is BrowseInfoHelper)
			{
				if( _status_field != 0 )
				{
					return;
				}
				_status_field=1;
				BrowseInfoHelper  _temp_struct_ = (BrowseInfoHelper)_new_data;
				_helper_struct.hWndOwner=_temp_struct_.hWndOwner;
				_helper_struct.iImage=_temp_struct_.iImage;
				_helper_struct.lParam=_temp_struct_.lParam;
				_helper_struct.lpfnCallback=_temp_struct_.lpfnCallback;
				_helper_struct.lpszTitle=_temp_struct_.lpszTitle;
				_helper_struct.pIDLRoot=_temp_struct_.pIDLRoot;
				_helper_struct.pszDisplayName=_temp_struct_.pszDisplayName;
				_helper_struct.ulFlags=_temp_struct_.ulFlags;
				hWndOwner= _helper_struct.hWndOwner;
				iImage= _helper_struct.iImage;
				lParam= _helper_struct.lParam;
				lpfnCallback= _helper_struct.lpfnCallback;
				lpszTitle= _helper_struct.lpszTitle;
				pIDLRoot= _helper_struct.pIDLRoot;
				pszDisplayName= _helper_struct.pszDisplayName;
				ulFlags= _helper_struct.ulFlags;
				_status_field=0;
				return;
			}
			throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.elderen.uifactory.wfc.BrowseInfo+BrowseInfoHelper");
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual System.IntPtr getAddr()
		{
			if(_addr_of_struct_fld.Equals(System.IntPtr.Zero))
			{
				_gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc(_helper_struct,System.Runtime.InteropServices.GCHandleType.Pinned);
				_addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject(); 
			}
			System.Runtime.InteropServices.Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false); 
			return _addr_of_struct_fld;
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object getUrtStruct()
		{
			if(_status_field != 0)
			{
				return _helper_struct;
			}
			_status_field=1;
			_helper_struct.hWndOwner=hWndOwner;
			_helper_struct.iImage=iImage;
			_helper_struct.lParam=lParam;
			_helper_struct.lpfnCallback=lpfnCallback;
			_helper_struct.lpszTitle=lpszTitle;
			_helper_struct.pIDLRoot=pIDLRoot;
			_helper_struct.pszDisplayName=pszDisplayName;
			_helper_struct.ulFlags=ulFlags;
			BrowseInfoHelper  _jws_tempvar_result = _helper_struct;
			_status_field=0;
			return _jws_tempvar_result;
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void initStructHelper( object  _struct_helper)
		{
			// A non-helper argument makes this cast throw InvalidCastException.
			_helper_struct = (BrowseInfoHelper) _struct_helper;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static object toJavaStruct( object  _obj)
		{
			if(_obj==null)
				return null;
			System.IntPtr temp_ptr=_obj is System.IntPtr ? (System.IntPtr)_obj : System.IntPtr.Zero;
			BrowseInfoHelper  _temp_struct = _obj is System.IntPtr ? (BrowseInfoHelper)com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(BrowseInfo)),temp_ptr) : (BrowseInfoHelper)_obj;
			BrowseInfo _toRet = new BrowseInfo(_temp_struct);
			_toRet.copyToJavaStruct(_toRet._helper_struct);
			return _toRet;
		}

		/// <summary>
		/// Sequential layout fixes the native field order to the declaration order below. Each
		/// field marshals as a 4-byte I4, so no padding falls between them under Pack=8.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), StructLayout( LayoutKind.Sequential ,Pack=8)]
		public class BrowseInfoHelper
		{
		[EditorBrowsable(EditorBrowsableState.Never), MarshalAs(UnmanagedType.I4)]   public int hWndOwner;
		[EditorBrowsable(EditorBrowsableState.Never), MarshalAs(UnmanagedType.I4)]   public int pIDLRoot;
		[EditorBrowsable(EditorBrowsableState.Never), MarshalAs(UnmanagedType.I4)]   public int pszDisplayName;
		[EditorBrowsable(EditorBrowsableState.Never), MarshalAs(UnmanagedType.I4)]   public int lpszTitle;
		[EditorBrowsable(EditorBrowsableState.Never), MarshalAs(UnmanagedType.I4)]   public int ulFlags;
		[EditorBrowsable(EditorBrowsableState.Never), MarshalAs(UnmanagedType.I4)]   public int lpfnCallback;
		[EditorBrowsable(EditorBrowsableState.Never), MarshalAs(UnmanagedType.I4)]   public int lParam;
		[EditorBrowsable(EditorBrowsableState.Never), MarshalAs(UnmanagedType.I4)]   public int iImage;
		
			public BrowseInfoHelper()
			{
				
			}
					
			public virtual object MemberwiseClone() //throws CloneNotSupportedException
			{
				com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}
		
			public override string ToString()
			{
				return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			}

		}
	}
}
