/*
 * Wraps single framework calls on grid cells, strings, decimals, dates, threads, SMTP mail, files
 * and hashing as internal static methods. Most take and return object and cast to the concrete
 * type inside, so a wrong argument type throws InvalidCastException and a null argument fails at
 * the member access. Every method carries NoInlining, so each runs as its own call frame and is
 * not merged into its caller by the JIT. A few methods pass the call on to instance methods of
 * FormReminderBase, MarketBase, FormMsg or FormCellHelp, casting the object argument to that type
 * first. Methods with several steps must be called in order, for example an enumerator's MoveNext
 * before Current.
 */
#region Using directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using App.Startup;

#endregion

namespace ReminderBase
{	
	public partial class FormReminderBase : Form
	{
		#region 界面显示和基本设置
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RunStartup()
		{
			StartupHook.WarmUp();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCurrentAssembly()
		{
			// Returns the assembly that contains this class, typed as object so it can be passed
			// straight to OpenResourceStream.
			return Assembly.GetExecutingAssembly();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object OpenResourceStream(object assembly, object resourceName)
		{
			// Returns null when the assembly has no manifest resource with that exact,
			// case-sensitive name; a non-null stream belongs to the caller, who must dispose it.
			return ((Assembly)assembly).GetManifestResourceStream((string)resourceName);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool AlwaysTrue()
		{
			// Because of NoInlining, the constant comes from a real call and the JIT cannot fold
			// it into the caller's branch; AlwaysFalse below works the same way.
			return true;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool AlwaysFalse()
		{
			return false;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetColumns(object grid)
		{
			return ((DataGridView)grid).Columns;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetColumnByName(object columns, object name)
		{
			// The string indexer looks the column up by its Name property, not by its header text.
			return ((DataGridViewColumnCollection)columns)[(string)name];
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetBandIndex(object band)
		{
			return ((DataGridViewBand)band).Index;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetEventColumnIndex(object args)
		{
			// Both index getters read the event args as given; for a click on a header cell, the
			// matching index is -1, so a caller that uses it in GetRowAt or GetCellAt must check
			// for that first.
			return ((DataGridViewCellEventArgs)args).ColumnIndex;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetRows(object grid)
		{
			return ((DataGridView)grid).Rows;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetEventRowIndex(object args)
		{
			return ((DataGridViewCellEventArgs)args).RowIndex;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetRowAt(object rows, int index)
		{
			// Throws ArgumentOutOfRangeException when the index is outside 0..Count-1 (see
			// GetRowCount).
			return ((DataGridViewRowCollection)rows)[index];
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetRowCells(object row)
		{
			return ((DataGridViewRow)row).Cells;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCellByName(object cells, object name)
		{
			// The name must match a column name in the owning grid; otherwise the indexer throws
			// ArgumentException rather than returning null.
			return ((DataGridViewCellCollection)cells)[(string)name];
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCellValue(object cell)
		{
			// Returns null for an empty cell, so the caller must handle null before casting it to
			// string for ParseDecimal or ParseInt.
			return ((DataGridViewCell)cell).Value;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static decimal ParseDecimal(object text)
		{
			// Parses with the current culture, so a decimal separator can be a comma on some
			// systems; empty or malformed text throws FormatException, and null throws
			// ArgumentNullException.
			return decimal.Parse((string)text);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsAtLeast(decimal left, decimal right)
		{
			// Decimal comparison ignores scale, so IsAtLeast(1.0m, 1.00m) is true;
			// AreDecimalsEqual and the other comparers below behave the same way.
			return left >= right;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DialogResult ShowMessage(object text, object caption)
		{
			// Modal: blocks the calling thread until the user closes the box, and for this OK-only
			// form returns DialogResult.OK.
			return MessageBox.Show((string)text, (string)caption);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCellAt(object cells, int index)
		{
			return ((DataGridViewCellCollection)cells)[index];
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCellStyle(object cell)
		{
			// Returns the cell's own style object, so a change made through SetForeColor affects
			// only this cell, not the column or row defaults.
			return ((DataGridViewCell)cell).Style;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetBlackColor()
		{
			return Color.Black;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetForeColor(object style, Color color)
		{
			((DataGridViewCellStyle)style).ForeColor = color;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetStringLength(object text)
		{
			return ((string)text).Length;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object SubstringRange(object text, int start, int length)
		{
			// Throws ArgumentOutOfRangeException unless start and length stay inside the string;
			// for "20240115", SubstringRange(text, 4, 2) gives "01", which ParseInt turns into 1.
			return ((string)text).Substring(start, length);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object SubstringFrom(object text, int start)
		{
			return ((string)text).Substring(start);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int ParseInt(object text)
		{
			return int.Parse((string)text);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DateTime GetToday()
		{
			// Local date with the time set to midnight, so comparing it with IsDateBefore ignores
			// the time of day.
			return DateTime.Today;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsDateBefore(DateTime left, DateTime right)
		{
			// Compares ticks only and ignores DateTimeKind, so a UTC value and a local value at
			// the same clock time compare as equal.
			return left < right;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetUtf8Encoding()
		{
			// GetBytes on this encoding does not emit a byte-order mark, so the bytes passed to
			// ComputeHashBytes are only the text's UTF-8 form.
			return Encoding.UTF8;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ConcatThree(object first, object second, object third)
		{
			// String.Concat treats null parts as empty strings, so ConcatThree("a", null, "b")
			// gives "ab" rather than throwing.
			return string.Concat((string)first, (string)second, (string)third);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetEncodedBytes(object encoding, object text)
		{
			return ((Encoding)encoding).GetBytes((string)text);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ComputeHashBytes(object algorithm, object data)
		{
			// The hash algorithm is chosen by the caller, and the digest length depends on it.
			return ((HashAlgorithm)algorithm).ComputeHash((byte[])data);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ToBase64(object data)
		{
			// Each 3 input bytes become 4 characters, with '=' padding at the end; a 32-byte
			// digest gives 44 characters ending in one '='.
			return Convert.ToBase64String((byte[])data);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static char GetCharAt(object text, int index)
		{
			return ((string)text)[index];
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool AreStringsEqual(object left, object right)
		{
			// Ordinal, case-sensitive value comparison; two nulls compare as equal and never
			// throw.
			return (string)left == (string)right;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetControlText(object control)
		{
			return ((Control)control).Text;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetCheckBoxCount(object checkBoxes)
		{
			// The argument must be exactly a List<CheckBox>; any other collection type throws
			// InvalidCastException.
			return ((List<CheckBox>)checkBoxes).Count;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object TrimString(object text)
		{
			// Trim removes leading and trailing white space only and returns a new string; the
			// original is unchanged.
			return ((string)text).Trim();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlText(object control, object text)
		{
			((Control)control).Text = (string)text;
		}

		/// <summary>
		/// Setting '\0' shows the text in plain form; any other character masks each typed
		/// character.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPasswordChar(object textBox, char passwordChar)
		{
			((TextBox)textBox).PasswordChar = passwordChar;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellValue(object cell, object value)
		{
			((DataGridViewCell)cell).Value = value;
		}
		
		/// <summary>
		/// Passes the call on to the form instance, so the first argument must be a
		/// FormReminderBase, not just any Form.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void HandleGridCellValueChanged(object form, object args)
		{
			((FormReminderBase)form).GdvCellValueChanged((DataGridViewCellEventArgs)args);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InitializeCases(object form)
		{
			((FormReminderBase)form).CaseInit();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetRowCount(object rows)
		{
			// Counts every row in the collection, including the new-row placeholder when the grid
			// allows adding rows.
			return ((DataGridViewRowCollection)rows).Count;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlEnabled(object control, bool enabled)
		{
			((Control)control).Enabled = enabled;
		}
		
		#endregion
		
		#region MarketInfo
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static decimal GetNumericValue(object numericUpDown)
		{
			// NumericUpDown.Value is a decimal that always stays between the control's Minimum and
			// Maximum.
			return ((NumericUpDown)numericUpDown).Value;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsChecked(object checkBox)
		{
			return ((CheckBox)checkBox).Checked;
		}

		/// <summary>
		/// The poll frequency is passed on unchanged as a decimal, so it is usually read with
		/// GetNumericValue just before this call.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ReadMarketFromWeb(object market, decimal freq)
		{
			((MarketBase)market).ThreadReadFromWeb(freq);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetEnumeratorOf(object sequence)
		{
			// A non-generic enumerator starts before the first item: MoveNextItem must return true
			// before GetCurrentItem is valid, and DisposeObject should be called when done if the
			// enumerator implements IDisposable.
			return ((IEnumerable)sequence).GetEnumerator();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCurrentItem(object enumerator)
		{
			return ((IEnumerator)enumerator).Current;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCombinedCode(object market, object row)
		{
			return ((MarketBase)market).GetCombineCode((DataGridViewRow)row);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetDictionaryCount(object dictionary)
		{
			// Only a Dictionary<string, string> is accepted; the count reflects the entries at the
			// moment of the call.
			return ((Dictionary<string, string>)dictionary).Count;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool MoveNextItem(object enumerator)
		{
			return ((IEnumerator)enumerator).MoveNext();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DisposeObject(object disposable)
		{
			((IDisposable)disposable).Dispose();
		}
		#endregion

		#region 主逻辑
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ProcessPendingEvents()
		{
			// Runs queued window messages at once, so event handlers, including grid cell events,
			// can run again before this call returns.
			Application.DoEvents();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsCellFilled(object cell)
		{
			// Passes the call on to CellHasValue after casting, so the argument must be a
			// DataGridViewCell.
			return CellHasValue((DataGridViewCell)cell);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ConcatStrings(object parts)
		{
			// A null array throws ArgumentNullException, while null elements inside it are treated
			// as empty strings.
			return string.Concat((string[])parts);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ConcatTwo(object first, object second)
		{
			return string.Concat((string)first, (string)second);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DialogResult ShowSimpleMessage(object text)
		{
			return MessageBox.Show((string)text);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool AreDecimalsEqual(decimal left, decimal right)
		{
			// Scale does not count: 2.50m equals 2.5m, so values parsed from text with different
			// numbers of decimals still match.
			return left == right;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsDecimalGreater(decimal left, decimal right)
		{
			return left > right;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool StringContains(object text, object part)
		{
			// Ordinal, case-sensitive search; an empty part always matches, and a null part throws
			// ArgumentNullException.
			return ((string)text).Contains((string)part);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellTag(object cell, object tag)
		{
			((DataGridViewCell)cell).Tag = tag;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetRedColor()
		{
			return Color.Red;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetGreenColor()
		{
			return Color.Green;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCellTag(object cell)
		{
			return ((DataGridViewCell)cell).Tag;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static decimal MultiplyDecimals(decimal left, decimal right)
		{
			// Decimal arithmetic always checks for overflow: a result beyond about 7.9e28 throws
			// OverflowException no matter the checked or unchecked context, and the same holds for
			// AddDecimals and SubtractDecimals.
			return left * right;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static decimal AddDecimals(decimal left, decimal right)
		{
			return left + right;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static decimal SubtractDecimals(decimal left, decimal right)
		{
			return left - right;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsDecimalLess(decimal left, decimal right)
		{
			return left < right;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DateTime ParseDate(object text)
		{
			// Parses with the current culture, so a text like "01/02/2024" can mean a different
			// day on different systems; bad text throws FormatException.
			return DateTime.Parse((string)text);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsDateAfter(DateTime left, DateTime right)
		{
			return left > right;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void CheckPriceRow(object form, object row)
		{
			((FormReminderBase)form).CheckPriceReminder((DataGridViewRow)row);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AppendMessage(object messageForm, object title, object message)
		{
			((FormMsg)messageForm).AddMsg((string)title, (string)message);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ShowControl(object control)
		{
			((Control)control).Show();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ReadMarketRowFromWeb(object market, object row)
		{
			((MarketBase)market).ThreadReadFromWeb((DataGridViewRow)row);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool FocusControl(object control)
		{
			return ((Control)control).Focus();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ShowCellHelp(object helpForm, object cellName)
		{
			((FormCellHelp)helpForm).SetCell((string)cellName);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ActivateForm2(object form)
		{
			((Form)form).Activate();
		}

		#endregion

		#region 邮件操作
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool AreStringsDifferent(object left, object right)
		{
			return (string)left != (string)right;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetThreadBackground(object thread, bool isBackground)
		{
			((Thread)thread).IsBackground = isBackground;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void StartThread(object thread, object parameter)
		{
			((Thread)thread).Start(parameter);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsThreadAlive(object thread)
		{
			return ((Thread)thread).IsAlive;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object SplitString(object text, object separators)
		{
			// Empty entries are kept, so "a,,b" split on ',' gives three items with an empty
			// middle one.
			return ((string)text).Split((char[])separators);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSmtpEnableSsl(object client, bool enableSsl)
		{
			((SmtpClient)client).EnableSsl = enableSsl;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSmtpUseDefaultCredentials(object client, bool useDefault)
		{
			((SmtpClient)client).UseDefaultCredentials = useDefault;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSmtpCredentials(object client, object credentials)
		{
			((SmtpClient)client).Credentials = (ICredentialsByHost)credentials;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSmtpTimeout(object client, int timeout)
		{
			((SmtpClient)client).Timeout = timeout;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMailFrom(object mail, object from)
		{
			((MailMessage)mail).From = (MailAddress)from;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetMailTo(object mail)
		{
			return ((MailMessage)mail).To;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddMailRecipient(object addresses, object address)
		{
			((MailAddressCollection)addresses).Add((string)address);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMailSubject(object mail, object subject)
		{
			((MailMessage)mail).Subject = (string)subject;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMailBodyEncoding(object mail, object encoding)
		{
			((MailMessage)mail).BodyEncoding = (Encoding)encoding;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMailPriority(object mail, MailPriority priority)
		{
			((MailMessage)mail).Priority = priority;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMailBody(object mail, object body)
		{
			((MailMessage)mail).Body = (string)body;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMailIsBodyHtml(object mail, bool isBodyHtml)
		{
			((MailMessage)mail).IsBodyHtml = isBodyHtml;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SendMail(object client, object mail)
		{
			((SmtpClient)client).Send((MailMessage)mail);
		}
		#endregion

		#region 归档

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCurrentAppDomain()
		{
			return AppDomain.CurrentDomain;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetBaseDirectory(object domain)
		{
			// The directory the application was loaded from, usually ending in a path separator,
			// so a file name can be appended with ConcatTwo.
			return ((AppDomain)domain).BaseDirectory;
		}
			
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object CreateTextFile(object path)
		{
			// Creates the file or overwrites an existing one and writes UTF-8; the returned writer
			// stays open until CloseWriter.
			return File.CreateText((string)path);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void WriteLineText(object writer, object line)
		{
			((TextWriter)writer).WriteLine((string)line);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Size GetFormSize(object form)
		{
			return ((Form)form).Size;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ConcatObjects(object first, object second, object third)
		{
			// The object overload calls ToString on each part, treating null as empty, so a Size
			// becomes text such as "{Width=800, Height=600}".
			return string.Concat(first, second, third);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static FormWindowState GetWindowState(object form)
		{
			return ((Form)form).WindowState;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ConcatObjectArray(object parts)
		{
			return string.Concat((object[])parts);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void WriteMoreToFile(object form, object writer)
		{
			((FormReminderBase)form).SaveMore2File((StreamWriter)writer);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void WriteDecimalLine(object writer, decimal value)
		{
			((TextWriter)writer).WriteLine(value);
		}
	
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void CloseWriter(object writer)
		{
			((TextWriter)writer).Close();
		}
		#endregion
		
		#region ComboBoxCell特殊操作
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetComboItems2(object comboCell)
		{
			return ((DataGridViewComboBoxCell)comboCell).Items;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool ComboItemsContain(object items, object item)
		{
			// Contains compares items with Equals, so a string item matches only an equal string,
			// not a number that looks the same.
			return ((DataGridViewComboBoxCell.ObjectCollection)items).Contains(item);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlVisible(object control, bool visible)
		{
			((Control)control).Visible = visible;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Point GetControlLocation(object control)
		{
			return ((Control)control).Location;
		}

		/// <summary>
		/// Location is in the parent's client coordinates, so a point read with GetControlLocation
		/// stays valid only under the same parent.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlLocation(object control, Point location)
		{
			((Control)control).Location = location;
		}
		#endregion

		#region 还原&默认
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool FileExists(object path)
		{
			// Returns false instead of throwing for null, empty or inaccessible paths, so a true
			// result still does not guarantee the file can be opened.
			return File.Exists((string)path);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ReadLineText(object reader)
		{
			// Returns null at the end of the text, which is how a reading loop can tell it is
			// finished.
			return ((TextReader)reader).ReadLine();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int IndexOfChar(object text, char value)
		{
			// Returns -1 when the character is absent; for "key=value", IndexOfChar(text, '=')
			// gives 3, so SubstringRange(text, 0, 3) is "key" and SubstringFrom(text, 4) is
			// "value".
			return ((string)text).IndexOf(value);
		}
		#endregion
	}
}
