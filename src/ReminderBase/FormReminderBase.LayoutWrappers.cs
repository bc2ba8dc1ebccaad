/*
 * Thin static wrappers that each take the receiver (and usually arguments) as object, cast it to a
 * concrete Windows Forms, IO, text or media type, and perform exactly one member call or property
 * set. They cover file and string handling, sounds, dialogs, grid row moves, the tray icon and the
 * steps of building a control tree and its layout. No wrapper holds state; every effect lands on
 * the object passed in. A receiver of the wrong type throws InvalidCastException at the cast, and
 * a null receiver passes the cast but throws NullReferenceException on the member access.
 * NoInlining keeps every wrapper as its own call frame instead of letting the JIT fold it into the
 * caller.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Resources;
using System.Media;

namespace ReminderBase
{
    public partial class FormReminderBase : Form
    {
        /// <summary>
        /// Sets the outer window size including borders and title bar; SetFormClientSize further
        /// down sets only the inner area.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetFormSize(object e, Size m) { ((Form)e).Size = m; }
        /// <summary>
        /// Boolean.Parse accepts "true" or "false" in any letter case with surrounding whitespace
        /// trimmed; any other text throws FormatException and a null string throws
        /// ArgumentNullException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static bool ParseBool(object e) { return Boolean.Parse((string)e); }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetCheckBoxChecked(object e, bool m) { ((CheckBox)e).Checked = m; }
        /// <summary>
        /// NumericUpDown.Value throws ArgumentOutOfRangeException when the value lies outside
        /// Minimum..Maximum, so those bounds must be set first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetNumericValue(object e, decimal m) { ((NumericUpDown)e).Value = m; }
        /// <summary>
        /// Returns -1 when not found and 0 for an empty search string; the comparison is
        /// culture-sensitive.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static int IndexOfText(object e, object m) { return ((string)e).IndexOf((string)m); }
        /// <summary>
        /// Forwards the reader to the instance method LoadMoreFromFile on the given form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void LoadMoreFromReader(object e, object m) { ((FormReminderBase)e).LoadMoreFromFile((StreamReader)m); }
        /// <summary>
        /// Returns the decoded byte[] boxed as object, ready to pass to DecodeBytes; malformed
        /// Base64 throws FormatException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static Object DecodeBase64(object e) { return Convert.FromBase64String((string)e); }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static object DecodeBytes(object e, object m) { return ((Encoding)e).GetString((byte[])m); }
        /// <summary>
        /// The two ints are (rowIndex, count): inserts o new empty rows starting at index m, e.g.
        /// (0, 3) prepends three rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void InsertGridRow(object e, int m, int o) { ((DataGridViewRowCollection)e).Insert(m, o); }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static DateTime GetCurrentTime() { return DateTime.Now; }
        /// <summary>
        /// String.Concat treats null parts as empty, so ("a", null, "b", "c") yields "abc".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static object ConcatFourStrings(object e, object m, object o, object t) { return String.Concat((string)e, (string)m, (string)o, (string)t); }
        /// <summary>
        /// When o is false and the destination already exists, File.Copy throws IOException; true
        /// overwrites it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void CopyFile(object e, object m, bool o) { File.Copy((string)e, (string)m, o); }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void CloseReader(object e) { ((TextReader)e).Close(); }
        /// <summary>
        /// Random.Next(min, max) excludes max, so (1, 7) yields 1 to 6; min equal to max returns
        /// min and min greater than max throws ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static int NextRandom(object e, int m, int o) { return ((Random)e).Next(m, o); }
        /// <summary>
        /// Process.Start can return null when no new process is started, so the result may be null
        /// even on success.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static object StartProcess(object e) { return (object)Process.Start((string)e); }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void CloseForm(object e) { ((Form)e).Close(); }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void DisposeComponent(object e) { ((System.ComponentModel.Component)e).Dispose(); }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetTimerEnabled(object e, bool m) { ((Timer)e).Enabled = m; }
        /// <summary>
        /// The explicit decimal-to-int conversion truncates toward zero (2.9 gives 2, -2.9 gives
        /// -2) and throws OverflowException outside the int range.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static int DecimalToInt(decimal e) { return (int)e; }
        /// <summary>
        /// A Windows Forms Timer rejects an interval below 1 millisecond with
        /// ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetTimerInterval(object e, int m) { ((Timer)e).Interval = m; }
        /// <summary>
        /// Only records the path; nothing is read until LoadSound or PlaySound.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetSoundLocation(object e, object m) { ((SoundPlayer)e).SoundLocation = (string)m; }
        /// <summary>
        /// Load reads the file synchronously, so a missing or invalid file surfaces here rather
        /// than during playback.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void LoadSound(object e) { ((SoundPlayer)e).Load(); }
        /// <summary>
        /// Play returns immediately and plays on another thread; it loads the file first if
        /// LoadSound was not called.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void PlaySound(object e) { ((SoundPlayer)e).Play(); }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetDialogFileName(object e, object m) { ((FileDialog)e).FileName = (string)m; }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetDialogFilter(object e, object m) { ((FileDialog)e).Filter = (string)m; }
        /// <summary>
        /// Blocks until the user closes the dialog; the chosen path is read afterwards through
        /// GetDialogFileName.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static DialogResult ShowCommonDialog(object e) { return ((CommonDialog)e).ShowDialog(); }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static object GetDialogFileName(object e) { return ((FileDialog)e).FileName; }
        /// <summary>
        /// CurrentCell is null when the grid has no current cell, and passing that null to
        /// GetCellRowIndex throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static object GetCurrentGridCell(object e) { return ((DataGridView)e).CurrentCell; }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static int GetCellRowIndex(object e) { return ((DataGridViewCell)e).RowIndex; }
        /// <summary>
        /// A removed row is detached from the grid, which lets InsertGridRowAt place that same row
        /// object at another index.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void RemoveGridRow(object e, object m) { ((DataGridViewRowCollection)e).Remove((DataGridViewRow)m); }
        /// <summary>
        /// Insert with a row object throws if the row still belongs to a grid, so it must be
        /// removed first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void InsertGridRowAt(object e, int m, object o) { ((DataGridViewRowCollection)e).Insert(m, (DataGridViewRow)o); }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetBandSelected(object e, bool m) { ((DataGridViewBand)e).Selected = m; }
        /// <summary>
        /// Setting CurrentCell also scrolls the grid to that cell and moves the focus rectangle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetCurrentGridCell(object e, object m) { ((DataGridView)e).CurrentCell = (DataGridViewCell)m; }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static DialogResult ShowFormDialog(object e) { return ((Form)e).ShowDialog(); }
        /// <summary>
        /// Forwards to RememberMinOption on the given FormMinOption instance and returns its
        /// result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static bool QueryRememberMinOption(object e) { return ((FormMinOption)e).RememberMinOption(); }
        /// <summary>
        /// Forwards to MinChooseNormal on the given FormMinOption instance and returns its result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static bool QueryMinChooseNormal(object e) { return ((FormMinOption)e).MinChooseNormal(); }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetTrayIcon(object e, object m) { ((NotifyIcon)e).Icon = (System.Drawing.Icon)m; }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetShowInTaskbar(object e, bool m) { ((Form)e).ShowInTaskbar = m; }
        /// <summary>
        /// The tray icon is drawn only when Visible is true and an Icon has been set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetTrayIconVisible(object e, bool m) { ((NotifyIcon)e).Visible = m; }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetWindowState(object e, FormWindowState m) { ((Form)e).WindowState = m; }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void ActivateForm(object e) { ((Form)e).Activate(); }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static Object GetControlTag(object e) { return ((Control)e).Tag; }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetControlTag(object e, object m) { ((Control)e).Tag = m; }
        /// <summary>
        /// Form.Dispose(bool) is protected and cannot be called through a Form-typed reference
        /// here, so it is found and invoked by reflection; true also disposes managed components,
        /// and an exception inside Dispose arrives wrapped in TargetInvocationException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void DisposeForm(object e, bool m) { typeof(Form).GetMethod("Dispose", BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { typeof(bool) }, null).Invoke(e, new object[] { m }); }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SuspendControlLayout(object e) { ((Control)e).SuspendLayout(); }
        /// <summary>
        /// Each BeginInit must be matched by EndInitialization on the same object once its
        /// properties are set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void BeginInitialization(object e) { ((System.ComponentModel.ISupportInitialize)e).BeginInit(); }
        /// <summary>
        /// Same call as SuspendControlLayout; each suspend must be balanced by one of the
        /// ResumeLayout wrappers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SuspendLayoutForPanel(object e) { ((Control)e).SuspendLayout(); }
        /// <summary>
        /// Returns the live collection, so adding through AddChildControl changes the control at
        /// once.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static object GetChildControls(object e) { return ((Control)e).Controls; }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void AddChildControl(object e, object m) { ((Control.ControlCollection)e).Add((Control)m); }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetControlFont(object e, object m) { ((Control)e).Font = (System.Drawing.Font)m; }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetControlName(object e, object m) { ((Control)e).Name = (string)m; }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetControlSize(object e, Size m) { ((Control)e).Size = m; }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetControlTabIndex(object e, int m) { ((Control)e).TabIndex = m; }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetGroupBoxTabStop(object e, bool m) { ((GroupBox)e).TabStop = m; }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetPanelBorderStyle(object e, BorderStyle m) { ((Panel)e).BorderStyle = m; }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetControlMargin(object e, Padding m) { ((Control)e).Margin = m; }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetNumericDecimalPlaces(object e, int m) { ((NumericUpDown)e).DecimalPlaces = m; }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetNumericIncrement(object e, decimal m) { ((NumericUpDown)e).Increment = m; }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetNumericMaximum(object e, decimal m) { ((NumericUpDown)e).Maximum = m; }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetControlAutoSize(object e, bool m) { ((Control)e).AutoSize = m; }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetTableCellBorderStyle(object e, TableLayoutPanelCellBorderStyle m) { ((TableLayoutPanel)e).CellBorderStyle = m; }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetTableColumnCount(object e, int m) { ((TableLayoutPanel)e).ColumnCount = m; }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static object GetTableColumnStyles(object e) { return ((TableLayoutPanel)e).ColumnStyles; }
        /// <summary>
        /// Returns the index at which the style was added; style order matches column order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static int AddColumnStyle(object e, object m) { return ((TableLayoutColumnStyleCollection)e).Add((ColumnStyle)m); }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static object GetTableControls(object e) { return ((TableLayoutPanel)e).Controls; }
        /// <summary>
        /// Places the control in the given column (o) and row (t) cell of the table.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void AddTableChildControl(object e, object m, int o, int t) { ((TableLayoutControlCollection)e).Add((Control)m, o, t); }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetControlDock(object e, DockStyle m) { ((Control)e).Dock = m; }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetTableRowCount(object e, int m) { ((TableLayoutPanel)e).RowCount = m; }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static object GetTableRowStyles(object e) { return ((TableLayoutPanel)e).RowStyles; }
        /// <summary>
        /// Returns the new style's index; styles apply to rows in the order added.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static int AddRowStyle(object e, object m) { return ((TableLayoutRowStyleCollection)e).Add((RowStyle)m); }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetControlAnchor(object e, AnchorStyles m) { ((Control)e).Anchor = m; }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void AddValidatedHandler(object e, object m) { ((Control)e).Validated += (EventHandler)m; }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetComboDropDownStyle(object e, ComboBoxStyle m) { ((ComboBox)e).DropDownStyle = m; }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetListFormattingEnabled(object e, bool m) { ((ListControl)e).FormattingEnabled = m; }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static object GetComboItems(object e) { return ((ComboBox)e).Items; }
        /// <summary>
        /// The argument must be an array of reference-type elements; a string[] also passes the
        /// cast through array covariance.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void AddComboItems(object e, object m) { ((ComboBox.ObjectCollection)e).AddRange((object[])m); }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetButtonVisualStyleBackColor(object e, bool m) { ((ButtonBase)e).UseVisualStyleBackColor = m; }
        /// <summary>
        /// Makes the control cover o rows downward from its own row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetTableRowSpan(object e, object m, int o) { ((TableLayoutPanel)e).SetRowSpan((Control)m, o); }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetCheckBoxCheckState(object e, CheckState m) { ((CheckBox)e).CheckState = m; }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetLinkLabelTabStop(object e, bool m) { ((LinkLabel)e).TabStop = m; }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void AddLinkClickedHandler(object e, object m) { ((LinkLabel)e).LinkClicked += (LinkLabelLinkClickedEventHandler)m; }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static System.Drawing.Color GetBlueColor() { return System.Drawing.Color.Blue; }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetControlForeColor(object e, System.Drawing.Color m) { ((Control)e).ForeColor = m; }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void AddClickHandler(object e, object m) { ((Control)e).Click += (EventHandler)m; }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetNumericMinimum(object e, decimal m) { ((NumericUpDown)e).Minimum = m; }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void AddCheckedChangedHandler(object e, object m) { ((CheckBox)e).CheckedChanged += (EventHandler)m; }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void AddTimerTickHandler(object e, object m) { ((Timer)e).Tick += (EventHandler)m; }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetTrayIconText(object e, object m) { ((NotifyIcon)e).Text = (string)m; }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void AddTrayIconClickHandler(object e, object m) { ((NotifyIcon)e).Click += (EventHandler)m; }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void AddNumericValueChangedHandler(object e, object m) { ((NumericUpDown)e).ValueChanged += (EventHandler)m; }
        /// <summary>
        /// The given button is clicked when Enter is pressed while the form is active.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetFormAcceptButton(object e, object m) { ((Form)e).AcceptButton = (IButtonControl)m; }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetContainerAutoScaleMode(object e, AutoScaleMode m) { ((ContainerControl)e).AutoScaleMode = m; }
        /// <summary>
        /// Sizes the area inside borders and title bar; the outer size follows from it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetFormClientSize(object e, Size m) { ((Form)e).ClientSize = m; }
        /// <summary>
        /// Same as GetChildControls, returning the form's live control collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static object GetFormControls(object e) { return ((Control)e).Controls; }
        /// <summary>
        /// DoubleBuffered is a protected property of Control, so it is set by reflection, which
        /// boxes the bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetControlDoubleBuffered(object e, bool m) { typeof(Control).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(e, m, null); }
        /// <summary>
        /// Same effect as SetControlName.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetWidgetName(object e, object m) { ((Control)e).Name = (string)m; }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetFormStartPosition(object e, FormStartPosition m) { ((Form)e).StartPosition = m; }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void AddFormClosingHandler(object e, object m) { ((Form)e).FormClosing += (FormClosingEventHandler)m; }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void AddFormLoadHandler(object e, object m) { ((Form)e).Load += (EventHandler)m; }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void AddSizeChangedHandler(object e, object m) { ((Control)e).SizeChanged += (EventHandler)m; }
        /// <summary>
        /// With true, any layout pending since the matching suspend runs now; with false it waits
        /// for a later PerformLayout.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void ResumeControlLayout(object e, bool m) { ((Control)e).ResumeLayout((bool)m); }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void RunControlPerformLayout(object e) { ((Control)e).PerformLayout(); }
        /// <summary>
        /// Ends the initialization opened by BeginInitialization, letting the component apply the
        /// values set in between.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void EndInitialization(object e) { ((System.ComponentModel.ISupportInitialize)e).EndInit(); }
        /// <summary>
        /// Same call as ResumeControlLayout, ending one level of suspension.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void ResumeControlLayoutPass(object e, bool m) { ((Control)e).ResumeLayout((bool)m); }
        /// <summary>
        /// Forces an immediate layout pass, as RunControlPerformLayout does.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void RunControlLayoutPass(object e) { ((Control)e).PerformLayout(); }
    }
}
