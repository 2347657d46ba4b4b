/*
 * Gives the Task class a set of static helper methods that take loosely typed arguments, usually
 * object, cast them to one concrete type and then forward a single member access, call or
 * assignment. Extraction rules, URLs, data tables and columns, XML documents, files, threads,
 * plugins and the task's own event raisers can therefore all be reached through one uniform,
 * object-based surface. NoInlining keeps every helper as its own call frame. The helpers keep no
 * state and catch no exceptions, so a failure in the wrapped member reaches the caller unchanged.
 * The only order of calls they need is the one the wrapped APIs need, such as moving an enumerator
 * before reading its current item.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Net;
using System.Runtime.CompilerServices;
using System.Runtime.Remoting.Messaging;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using Ixvivia.Common;
using Ixvivia.Entities.Utilities;
using Ixvivia.Plugin;
using HtmlAgilityPack;
using PuppeteerSharp;
using Console = System.Console;
using Image = System.Drawing.Image;

namespace Ixvivia.Entities
{
  public partial class Task : MarshalByRefObject, IXmlConvertible
  {
    /// <summary>
    /// An argument of the wrong type throws InvalidCastException at the cast. A null passes the
    /// cast but throws NullReferenceException on the member access. This holds for every
    /// instance-member helper here.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetUrlLinkTextProxy(object url)
    {
      return ((Url)url).LinkText;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool IsResponseHeaderAsResultProxy(object rule)
    {
      return ((ExtractionRule)rule).ResponseHeaderAsResult;
    }

    /// <summary>
    /// GetResponseHeaderProxy can index the returned headers only if they are a
    /// WebHeaderCollection; otherwise its cast fails.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetResponseHeadersProxy(object htmlText)
    {
      return ((HtmlText)htmlText).ResponseHeaders;
    }

    /// <summary>
    /// Turns a RuntimeTypeHandle, such as the one behind a typeof expression, back into its Type.
    /// The result can then be passed to ParseEnumProxy or AddColumnProxy.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static Type GetTypeFromHandleProxy(RuntimeTypeHandle handle)
    {
      return Type.GetTypeFromHandle(handle);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetResponseHeaderNameProxy(object rule)
    {
      return ((ExtractionRule)rule).ResponseHeaderName;
    }

    /// <summary>
    /// This Enum.Parse overload is case-sensitive. It accepts a constant name, a comma-separated
    /// list of names or a numeric string, and throws ArgumentException for anything else. With
    /// typeof(DayOfWeek), "Monday" yields DayOfWeek.Monday, while "monday" throws.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object ParseEnumProxy(Type enumType, object value)
    {
      return Enum.Parse(enumType, (string)value);
    }

    /// <summary>
    /// The HttpResponseHeader indexer maps the enum value to the header's wire name, so
    /// HttpResponseHeader.ContentType reads the Content-Type header.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetResponseHeaderProxy(object headers, HttpResponseHeader header)
    {
      return ((WebHeaderCollection)headers)[header];
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool IsUrlAsResultProxy(object rule)
    {
      return ((ExtractionRule)rule).UrlAsResult;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool IsPostParametersAsResultProxy(object rule)
    {
      return ((ExtractionRule)rule).PostParametersAsResult;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetDecodedPostParametersProxy(object url)
    {
      return ((Url)url).GetDecodedPostParameters();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool IsTaskNameAsResultProxy(object rule)
    {
      return ((ExtractionRule)rule).TaskNameAsResult;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool IsHtmlAsResultProxy(object rule)
    {
      return ((ExtractionRule)rule).HtmlAsResult;
    }

    /// <summary>
    /// The whole rule object is handed to HtmlText.Read, so what gets read depends on that rule's
    /// settings rather than on anything here.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object ReadHtmlTextProxy(object htmlText, object rule)
    {
      return ((HtmlText)htmlText).Read((ExtractionRule)rule);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool IsUseSecondExtractionProxy(object rule)
    {
      return ((ExtractionRule)rule).UseSecondExtraction;
    }

    /// <summary>
    /// The returned value is not cast. It can be given to GetRegularExpressionExpressionProxy or
    /// GetRegularExpressionNameProxy only if it is a RegularExpression.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetSecondExtractionRegexProxy(object rule)
    {
      return ((ExtractionRule)rule).SecondExtractionRegex;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetRegularExpressionExpressionProxy(object expression)
    {
      return ((RegularExpression)expression).Expression;
    }

    /// <summary>
    /// Regex.Match never returns null. With no match it returns a Match whose Success is false and
    /// whose Value is empty. Because Match derives from Group and Group derives from Capture, the
    /// result can go straight to IsGroupSuccessProxy and GetCaptureValueProxy. For example, input
    /// "id=42" with pattern \d+ gives Success true and Value "42". A null input or pattern throws
    /// ArgumentNullException, and an invalid pattern throws ArgumentException.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object RegexMatchProxy(object input, object pattern, RegexOptions options)
    {
      return Regex.Match((string)input, (string)pattern, options);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool IsGroupSuccessProxy(object group)
    {
      return ((Group)group).Success;
    }

    /// <summary>
    /// A failed group also has an empty Value. Check IsGroupSuccessProxy first whenever "no match"
    /// must be told apart from "matched an empty string".
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetCaptureValueProxy(object capture)
    {
      return ((Capture)capture).Value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetRegularExpressionNameProxy(object expression)
    {
      return ((RegularExpression)expression).Name;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetExceptionMessageProxy(object exception)
    {
      return ((Exception)exception).Message;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool IsReserveAllHtmlMarksProxy(object rule)
    {
      return ((ExtractionRule)rule).ReserveAllHtmlMarks;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool IsReplaceHtmlEntitiesProxy(object rule)
    {
      return ((ExtractionRule)rule).ReplaceHtmlEntities;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object ReplaceHtmlEntitiesProxy(object html)
    {
      return HtmlStriper.ReplaceHtmlEntities((string)html);
    }

    /// <summary>
    /// The four arguments are forwarded in order. The bool is passed through untouched, and
    /// whatever the plugin throws propagates to the caller.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static Ixvivia.Plugin.FilterResultResult FilterResultProxy(object plugin, object result, object ruleInfo, object row, bool flag)
    {
      return ((Ixvivia.Plugin.PluginBase)plugin).FilterResult((string)result, (Ixvivia.Plugin.ExtractionRuleInfo)ruleInfo, (Ixvivia.Plugin.ResultRow)row, flag);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool IsValidUrlProxy(object url)
    {
      return Url.IsValid((string)url);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object ExtractSingleFileUrlProxy(object text)
    {
      return DownloadHelper.ExtractSingleFileUrl((string)text);
    }

    /// <summary>
    /// Uri.IsWellFormedUriString returns false rather than throwing for null. It also returns false
    /// for strings that need escaping, such as one containing an unescaped space.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool IsWellFormedUriStringProxy(object uriString, UriKind kind)
    {
      return Uri.IsWellFormedUriString((string)uriString, kind);
    }

    /// <summary>
    /// Unlike ExtractSingleFileUrlProxy, which calls a static member, this one needs a
    /// DownloadHelper instance.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object DownloadSingleFileProxy(object helper, object url)
    {
      return ((DownloadHelper)helper).DownloadSingleFile((string)url);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object ConvertImagePathsProxy(object converter, object html)
    {
      return ((UrlConverter)converter).ConvertImagePaths((string)html);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetAttachmentUrlPatternProxy(object rule)
    {
      return ((ExtractionRule)rule).AttachmentUrlPattern;
    }

    /// <summary>
    /// Removing a handler that is not subscribed leaves the event unchanged and does not throw.
    /// Removal matches by delegate equality, so the same target and method that were added must be
    /// passed. The handler must be exactly a LogEventHandler, or the cast fails.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void RemoveDownloadLogHandlerProxy(object helper, object handler)
    {
      ((DownloadHelper)helper).Log -= (Ixvivia.Plugin.LogEventHandler)handler;
    }

    /// <summary>
    /// Same rules as the Log removal above, but the handler must be a
    /// PluginCallingErrorEventHandler.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void RemovePluginCallingErrorHandlerProxy(object helper, object handler)
    {
      ((DownloadHelper)helper).PluginCallingError -= (PluginCallingErrorEventHandler)handler;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool IsUsePluginOfReplaceResultProxy(object rule)
    {
      return ((ExtractionRule)rule).UsePluginOfReplaceResult;
    }

    /// <summary>
    /// Differs from FilterResultProxy by also passing a LayerHtmlInfo. Each argument is cast to its
    /// plugin type, so passing them in the wrong order fails at a cast.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object ReplaceResultProxy(object plugin, object result, object ruleInfo, object layerInfo, object row)
    {
      return ((Ixvivia.Plugin.PluginBase)plugin).ReplaceResult((string)result, (Ixvivia.Plugin.ExtractionRuleInfo)ruleInfo, (Ixvivia.Plugin.LayerHtmlInfo)layerInfo, (Ixvivia.Plugin.ResultRow)row);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool IsEssentialProxy(object rule)
    {
      return ((ExtractionRule)rule).Essential;
    }

    /// <summary>
    /// The DataRow string indexer throws ArgumentException when the row's table has no column of
    /// that name. Assigning a value the column's type cannot take also throws.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetRowValueByNameProxy(object row, object columnName, object value)
    {
      ((DataRow)row)[(string)columnName] = value;
    }

    /// <summary>
    /// The cast is to List&lt;ResultRow&gt; specifically. An array or any other IList
    /// implementation throws InvalidCastException.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static int GetResultRowCountProxy(object rows)
    {
      return ((List<Ixvivia.Plugin.ResultRow>)rows).Count;
    }

    /// <summary>
    /// These helpers let code that holds the task only as an object raise the task's own events.
    /// The args object must be of the exact EventArgs subtype each On method expects.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void OnResultRowsCreatedProxy(object task, object args)
    {
      ((Task)task).OnResultRowsCreated((ResultRowsCreatedEventArgs)args);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetTableColumnsProxy(object table)
    {
      return ((DataTable)table).Columns;
    }

    /// <summary>
    /// DataColumnCollection and DataRowCollection both derive from InternalDataCollectionBase, so
    /// one helper enumerates columns or rows. The returned IEnumerator is walked by calling
    /// EnumeratorMoveNextProxy until it returns false, reading GetEnumeratorCurrentProxy after each
    /// true.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetCollectionEnumeratorProxy(object collection)
    {
      return ((InternalDataCollectionBase)collection).GetEnumerator();
    }

    /// <summary>
    /// Current is valid only after a MoveNext that returned true. It is not valid before the first
    /// call or after the enumeration has ended.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetEnumeratorCurrentProxy(object enumerator)
    {
      return ((IEnumerator)enumerator).Current;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetRowValueByColumnProxy(object row, object column)
    {
      // The DataColumn indexer needs a column that belongs to the row's own table. A column from
      // another table throws ArgumentException.
      return ((DataRow)row)[(DataColumn)column];
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool EnumeratorMoveNextProxy(object enumerator)
    {
      return ((IEnumerator)enumerator).MoveNext();
    }

    /// <summary>
    /// Works on any IDisposable. An object that does not implement it throws InvalidCastException,
    /// so call it only on enumerators or streams known to be disposable.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void DisposeProxy(object disposable)
    {
      ((IDisposable)disposable).Dispose();
    }

    /// <summary>
    /// StringEnumerator does not implement IEnumerator, so StringCollection needs its own set of
    /// enumerator helpers. Passing a StringEnumerator to EnumeratorMoveNextProxy would fail at the
    /// cast.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetStringCollectionEnumeratorProxy(object collection)
    {
      return ((StringCollection)collection).GetEnumerator();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetStringEnumeratorCurrentProxy(object enumerator)
    {
      return ((StringEnumerator)enumerator).Current;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool StringEnumeratorMoveNextProxy(object enumerator)
    {
      return ((StringEnumerator)enumerator).MoveNext();
    }

    /// <summary>
    /// StringCollection.Add accepts duplicates and null and returns the zero-based index of the new
    /// entry. The first add returns 0 and the third returns 2.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static int AddToStringCollectionProxy(object collection, object value)
    {
      return ((StringCollection)collection).Add((string)value);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object CopyResultRowProxy(object row)
    {
      return ((Ixvivia.Plugin.ResultRow)row).CopyRow();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static int GetIterationRowIndexProxy(object resultInfo)
    {
      return ((Ixvivia.Plugin.ResultInfo)resultInfo).IterationRowIndex;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void WriteResultFileRowProxy(object resultFile, object row)
    {
      ((ResultFile)resultFile).Write((DataRow)row);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void OnResultCountChangedProxy(object task, object args)
    {
      ((Task)task).OnResultCountChanged((EventArgs)args);
    }

    /// <summary>
    /// The bool is forwarded unchanged to the plugin. Nothing here decides whether publishing
    /// happens.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void PublishResultRowProxy(object plugin, object row, bool flag)
    {
      ((Ixvivia.Plugin.PluginBase)plugin).PublishResultRow((Ixvivia.Plugin.ResultRow)row, flag);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void PublishToDatabaseProxy(object database, object row)
    {
      ((Database)database).Publish((DataRow)row);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void OnRepeatedRowsCountChangedProxy(object task, object args)
    {
      ((Task)task).OnRepeatedRowsCountChanged((EventArgs)args);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void OnErrorRowsCountChangedProxy(object task, object args)
    {
      ((Task)task).OnErrorRowsCountChanged((EventArgs)args);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool IsDataUniqueProxy(object rule)
    {
      return ((ExtractionRule)rule).DataUnique;
    }

    /// <summary>
    /// Lets callers test for a column before using GetColumnByNameProxy.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool ColumnsContainProxy(object columns, object name)
    {
      return ((DataColumnCollection)columns).Contains((string)name);
    }

    /// <summary>
    /// The DataColumnCollection string indexer returns null for an unknown name instead of
    /// throwing, so the result needs a null check unless ColumnsContainProxy was consulted.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetColumnByNameProxy(object columns, object name)
    {
      return ((DataColumnCollection)columns)[(string)name];
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetColumnExtendedPropertiesProxy(object column)
    {
      // ExtendedProperties is a PropertyCollection, which derives from Hashtable.
      // AddToHashtableProxy can therefore attach extra metadata to a column.
      return ((DataColumn)column).ExtendedProperties;
    }

    /// <summary>
    /// Hashtable.Add throws ArgumentException if the key is already present and
    /// ArgumentNullException for a null key, so each key can be added once only.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void AddToHashtableProxy(object table, object key, object value)
    {
      ((Hashtable)table).Add(key, value);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object CreateXmlDeclarationProxy(object document, object version, object encoding, object standalone)
    {
      // The declaration is only created here, not inserted. It must be attached with
      // AppendChildProxy before the root element. The version must be "1.0", and standalone must
      // be null, empty, "yes" or "no"; anything else throws ArgumentException.
      return ((XmlDocument)document).CreateXmlDeclaration((string)version, (string)encoding, (string)standalone);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object AppendChildProxy(object parent, object child)
    {
      // Returns the appended node. A node created by a different XmlDocument throws
      // ArgumentException, and a node already in this tree is moved rather than copied.
      return ((XmlNode)parent).AppendChild((XmlNode)child);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object CreateElementProxy(object document, object name)
    {
      // CreateElement throws XmlException for names that are not valid XML, such as names
      // containing spaces.
      return ((XmlDocument)document).CreateElement((string)name);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetRowTableProxy(object row)
    {
      return ((DataRow)row).Table;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetColumnNameProxy(object column)
    {
      return ((DataColumn)column).ColumnName;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object EncodeXmlNameProxy(object name)
    {
      // XmlConvert.EncodeName escapes characters that are not allowed in XML names. A column named
      // "Unit Price" becomes "Unit_x0020_Price", and XmlConvert.DecodeName reverses this.
      return XmlConvert.EncodeName((string)name);
    }

    /// <summary>
    /// Setting InnerText replaces all child nodes with one text node. Markup characters are escaped
    /// when the document is saved, so "&lt;b&gt;" is written as "&amp;lt;b&amp;gt;".
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetInnerTextProxy(object node, object text)
    {
      ((XmlNode)node).InnerText = (string)text;
    }

    /// <summary>
    /// XmlDocument.Save with a file name creates the file or overwrites an existing one.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SaveXmlToFileProxy(object document, object fileName)
    {
      ((XmlDocument)document).Save((string)fileName);
    }

    /// <summary>
    /// Load discards the document's current content before parsing. Malformed XML throws
    /// XmlException.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void LoadXmlFromFileProxy(object document, object fileName)
    {
      ((XmlDocument)document).Load((string)fileName);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetDocumentElementProxy(object document)
    {
      // DocumentElement is null when the document has no root element, for example right after an
      // empty XmlDocument is created.
      return ((XmlDocument)document).DocumentElement;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetElementsByTagNameProxy(object element, object tagName)
    {
      // GetElementsByTagName searches all descendants in document order, not only direct children.
      // The returned list is live, so later changes to the tree change its Count.
      return ((XmlElement)element).GetElementsByTagName((string)tagName);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static int GetNodeListCountProxy(object nodes)
    {
      return ((XmlNodeList)nodes).Count;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetNodeListItemProxy(object nodes, int index)
    {
      // The XmlNodeList indexer returns null rather than throwing for an index at or past Count.
      return ((XmlNodeList)nodes)[index];
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetInnerTextProxy(object node)
    {
      // InnerText joins the text of all descendant nodes, so an element with nested children
      // yields their combined text.
      return ((XmlNode)node).InnerText;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetRowValueByColumnProxy(object row, object column, object value)
    {
      ((DataRow)row)[(DataColumn)column] = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool CheckTaskActiveProxy(TaskState state)
    {
      return TaskCache.CheckTaskActive(state);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetTempFileNameProxy(object fileName)
    {
      // Calls Task's own GetTempFileName with the given file name, not Path.GetTempFileName.
      return GetTempFileName((string)fileName);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object CreateFileProxy(object path)
    {
      // File.Create creates or truncates the file and returns an open FileStream. The caller owns
      // the stream and must dispose it, or the file stays locked.
      return File.Create((string)path);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object CreateAttributeProxy(object document, object name)
    {
      // The attribute is created detached. Its value is set with SetNodeValueProxy, and it joins
      // an element only after AppendAttributeProxy adds it to that element's attribute collection.
      return ((XmlDocument)document).CreateAttribute((string)name);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetInvariantCultureProxy()
    {
      return CultureInfo.InvariantCulture;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetNodeValueProxy(object node, object value)
    {
      ((XmlNode)node).Value = (string)value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetNodeAttributesProxy(object node)
    {
      // Attributes is non-null for elements and null for node types such as text, so
      // AppendAttributeProxy needs an element here.
      return ((XmlNode)node).Attributes;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object AppendAttributeProxy(object attributes, object attribute)
    {
      // Appending an attribute whose name already exists on the element replaces the old
      // attribute.
      return ((XmlAttributeCollection)attributes).Append((XmlAttribute)attribute);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SaveXmlToStreamProxy(object document, object stream)
    {
      ((XmlDocument)document).Save((Stream)stream);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void FlushStreamProxy(object stream)
    {
      ((Stream)stream).Flush();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void ReplaceFileProxy(object sourceFileName, object destinationFileName, object backupFileName)
    {
      // File.Replace needs both the source and the destination to exist. It puts the source in the
      // destination's place and keeps the old destination as the backup, unless backupFileName is
      // null.
      File.Replace((string)sourceFileName, (string)destinationFileName, (string)backupFileName);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void MoveFileProxy(object sourceFileName, object destinationFileName)
    {
      // On this framework File.Move throws IOException when the destination already exists. It
      // only fits the case where the target is absent, which File.Replace cannot handle.
      File.Move((string)sourceFileName, (string)destinationFileName);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void LoadFromFileProxy(object task, object fileName)
    {
      ((Task)task).LoadFromFile((string)fileName);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void ResetTaskStateInfoProxy(object task)
    {
      ((Task)task).ResetStateInfo();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void LoadLocalStartingUrlsProxy(object task, object fileName)
    {
      ((Task)task).LoadLocalStartingUrls((string)fileName);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool IsDeleteConnectionStringNameWhenExportProxy(object configuration)
    {
      return ((Configuration)configuration).DeleteConnectionStringNameWhenExport;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetConnectionStringNameProxy(object task, object name)
    {
      ((Task)task).ConnectionStringName = (string)name;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SaveTaskProxy(object task, object fileName, bool includeAllStartingUrls, bool encrypt)
    {
      ((Task)task).Save((string)fileName, includeAllStartingUrls, encrypt);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void ResetUrlListStateInfoProxy(object manager)
    {
      ((UrlListManager)manager).ResetStateInfo();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetTaskPathProxy(Guid folderGuid, Guid taskGuid)
    {
      return IxviviaClient.GetTaskPath(folderGuid, taskGuid);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetDirectoryNameProxy(object path)
    {
      // Path.GetDirectoryName returns null for null or for a root path. For a path to a.xml inside
      // a Tasks folder on drive C, it returns that Tasks folder without a trailing separator.
      return Path.GetDirectoryName((string)path);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetTaskSubFileDirectoryProxy(Guid folderGuid, Guid taskGuid, bool create)
    {
      return IxviviaClient.GetTaskSubFileDirectory(folderGuid, taskGuid, create);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetStartupPathProxy()
    {
      return Application.StartupPath;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetTaskRootDirectoryProxy()
    {
      return GetTaskRootDirectory();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool StartsWithProxy(object text, object value)
    {
      // This StartsWith overload compares using the current culture and throws
      // ArgumentNullException when value is null.
      return ((string)text).StartsWith((string)value);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object SubstringProxy(object text, int startIndex)
    {
      // Substring throws ArgumentOutOfRangeException when startIndex exceeds the length, and
      // returns an empty string when it equals the length. For the nine-character prefix C:\Tasks\
      // followed by a.xml, startIndex 9 yields "a.xml".
      return ((string)text).Substring(startIndex);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object AddColumnProxy(object columns, object name, Type type)
    {
      // Returns the new DataColumn so its caption can be set next. Adding a name that already
      // exists throws DuplicateNameException.
      return ((DataColumnCollection)columns).Add((string)name, type);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetColumnCaptionProxy(object column, object caption)
    {
      ((DataColumn)column).Caption = (string)caption;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void StartThreadProxy(object thread, object parameter)
    {
      ((Thread)thread).Start(parameter);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool IsThreadAliveProxy(object thread)
    {
      // IsAlive is false both before Start and after the thread has finished, so false alone does
      // not tell these two states apart.
      return ((Thread)thread).IsAlive;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static int GetResultCacheSizeProxy(object configuration)
    {
      return ((Configuration)configuration).ResultCacheSize;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object ReadResultRowsProxy(object fileName, int topIndex, int count)
    {
      return ResultFile.ReadRows((string)fileName, topIndex, count);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static int GetResultFileRowCountProxy(object fileName)
    {
      return ResultFile.GetRowCount((string)fileName);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetTableRowsProxy(object table)
    {
      return ((DataTable)table).Rows;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void OnResultPublicationProgressChangedProxy(object task, object args)
    {
      ((Task)task).OnResultPublicationProgressChanged((EventArgs)args);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static int DeleteResultRowsProxy(object fileName, int top)
    {
      return ResultFile.DeleteRows((string)fileName, top);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static int GetCollectionCountProxy(object collection)
    {
      // Works for both Columns and Rows, since both collections derive from
      // InternalDataCollectionBase.
      return ((InternalDataCollectionBase)collection).Count;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool IsUseSqliteAsResultFileProxy(object configuration)
    {
      return ((Configuration)configuration).UseSqliteAsResultFile;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object ChangeExtensionProxy(object path, object extension)
    {
      // ChangeExtension adds a missing dot and removes the extension when given null. Turning a.db
      // into .xml yields a.xml.
      return Path.ChangeExtension((string)path, (string)extension);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void CollectGarbageProxy()
    {
      // GC.Collect forces a blocking collection of all generations on the calling thread.
      GC.Collect();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void CollectMemoryForSQLiteProxy()
    {
      CollectMemoryForSQLite();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void DeleteFileProxy(object path)
    {
      // File.Delete does not throw when the file is already absent.
      File.Delete((string)path);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void UpdateHistoryUrlsCountProxy(object manager)
    {
      ((UrlListManager)manager).UpdateHistoryUrlsCount();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void ClearHistoryUrlsProxy(object manager, object value)
    {
      ((UrlListManager)manager).ClearHistoryUrls((string)value);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetHistoryUrlEnabledProxy(object rule, bool value)
    {
      ((NavigationRule)rule).HistoryUrlEnabled = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void AddToRecoveryAreaProxy(object task)
    {
      TaskRecoveryArea.AddTask((Task)task);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool RemoveFromRecoveryAreaProxy(object task)
    {
      // The bool returned by TaskRecoveryArea.RemoveTask is passed back unchanged.
      return TaskRecoveryArea.RemoveTask((Task)task);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object ExtractDefaultSearchKeywordProxy(object url)
    {
      return UrlListManager.ExtractDefaultSearchKeyword((string)url);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool CheckUseSearchKeywordProxy(object url)
    {
      return UrlListManager.CheckUseSearchKeyword((string)url);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object ReplaceSearchKeywordProxy(object url, object keyword)
    {
      return UrlListManager.ReplaceSearchKeyword((string)url, (string)keyword);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool IsPagedUrlPatternProxy(object url)
    {
      // Only the string form is passed in; GetFirstPageUrlStringProxy likewise works on a string
      // and returns the converted URL as object.
      return PagedUrlPattern.IsPagedUrlPattern((string)url);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetFirstPageUrlStringProxy(object url)
    {
      return PagedUrlPattern.GetFirstPageUrlString((string)url);
    }
  }
}
