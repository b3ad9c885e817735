/*
 * Binds a Java annotation interface to C#. Its two members return a string from defValue and an
 * int from primaryKey, each routed through a handler on IMAutoDBFieldAnnotationInvoker.
 */
using System;
using Android.Runtime;
using Java.Lang.Annotation;

namespace Com.Tencent.MM.Sdk.Storage
{
	[Register("com/tencent/mm/sdk/storage/MAutoDBFieldAnnotation", "", "Com.Tencent.MM.Sdk.Storage.IMAutoDBFieldAnnotationInvoker")]
	public interface IMAutoDBFieldAnnotation : IAnnotation, IJavaObject, IDisposable
	{
		[Register("defValue", "()Ljava/lang/String;", "GetDefValueHandler:Com.Tencent.MM.Sdk.Storage.IMAutoDBFieldAnnotationInvoker, ClassLibrary1")]
		string DefValue();

		[Register("primaryKey", "()I", "GetPrimaryKeyHandler:Com.Tencent.MM.Sdk.Storage.IMAutoDBFieldAnnotationInvoker, ClassLibrary1")]
		int PrimaryKey();
	}
}
