/*
 * Binds a Java item interface to C#. ConvertFrom takes an Android database cursor and ConvertTo
 * returns ContentValues, with both calls routed through IMDBItemInvoker handlers registered under
 * their Java names.
 */
using System;
using Android.Content;
using Android.Database;
using Android.Runtime;

namespace Com.Tencent.MM.Sdk.Storage
{
	[Register("com/tencent/mm/sdk/storage/MDBItem", "", "Com.Tencent.MM.Sdk.Storage.IMDBItemInvoker")]
	public interface IMDBItem : IJavaObject, IDisposable
	{
		[Register("convertFrom", "(Landroid/database/Cursor;)V", "GetConvertFrom_Landroid_database_Cursor_Handler:Com.Tencent.MM.Sdk.Storage.IMDBItemInvoker, ClassLibrary1")]
		void ConvertFrom(ICursor cursor);

		[Register("convertTo", "()Landroid/content/ContentValues;", "GetConvertToHandler:Com.Tencent.MM.Sdk.Storage.IMDBItemInvoker, ClassLibrary1")]
		ContentValues ConvertTo();
	}
}
