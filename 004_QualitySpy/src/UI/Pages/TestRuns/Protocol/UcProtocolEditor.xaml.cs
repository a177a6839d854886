/*
 * Code-behind for a test protocol editor. Init must be called first: it wraps the protocol in a
 * ProtocolEditorVM that becomes the DataContext, and most handlers assume it exists. Entry buttons
 * and keys add, delete and reorder entries through that view model and scroll the affected entry
 * into view. Attachment handlers act on the EntryVM found in the clicked element's DataContext.
 * The two filter combo boxes edit a single shared Filter and reapply it. The mouse handlers keep
 * the list selection in step with clicks, pass wheel scrolling to the outer list, and turn
 * Ctrl+click into a context-menu click.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using static QualitySpy.Concerns;
using PurpleBox.Common;
using QualitySpy.Models;
using Microsoft.Win32;
using QualitySpy.UI.Pages.TestRuns.Protocol;

namespace QualitySpy.UI.Pages.TestRuns.Protocol
{
   [Function(Functions.TestRuns_TestRun_LightweightBugtracking)]
   public partial class UcProtocolEditor : UserControl
   {
      /// <summary>
      /// Null until Init runs.
      /// </summary>
      ProtocolEditorVM protocol;
      /// <summary>
      /// Shared by both filter combo boxes, so choosing a classification keeps the chosen state
      /// criteria and vice versa.
      /// </summary>
      Filter filter = new Filter();

      public UcProtocolEditor()
      {
         InitializeComponent();
      }

      public void Init(TestProtocol testProtocol)
      {
         UsageTracker.Instance.Feature("Editor.Page.TestRuns.Protocol");

         protocol = new ProtocolEditorVM(testProtocol);
         DataContext = protocol;
      }

      private void btnAddEntry_Click(object sender, RoutedEventArgs e)
      {
         // AddEntry returns the new entry's view model, which is then scrolled into view so it is
         // visible.
         EntryVM ev = protocol.AddEntry();
         this.entryList.ScrollIntoView(ev);
      }

      private void btnAddBugEntry_Click(object sender, RoutedEventArgs e)
      {
         EntryVM ev = protocol.AddEntry(IssueClassification.Error);
         this.entryList.ScrollIntoView(ev);
      }

      private void btnAddWarningEntry_Click(object sender, RoutedEventArgs e)
      {
         EntryVM ev = protocol.AddEntry(IssueClassification.Warning);
         this.entryList.ScrollIntoView(ev);
      }

      private void btnAddPositiveEntry_Click(object sender, RoutedEventArgs e)
      {
         EntryVM ev = protocol.AddEntry(IssueClassification.Positive);
         this.entryList.ScrollIntoView(ev);
      }

      private void btnDeleteEntry_Click(object sender, RoutedEventArgs e)
      {
         protocol.DeleteSelected();
      }

      private void btnAddAttachement_Click(object sender, RoutedEventArgs e)
      {
         UsageTracker.Instance.Feature("Editor.Page.TestRuns.Protocol.Attachements.Add");

         // The button sits inside an entry's template, so its DataContext is that entry.
         EntryVM current = (sender as FrameworkElement).DataContext as EntryVM;

         // An image on the clipboard takes precedence. A file drop list is tried next. With
         // neither, the user only gets a message and nothing is added.
         if (System.Windows.Forms.Clipboard.ContainsImage())
         {
            UsageTracker.Instance.Feature("Editor.Page.TestRuns.Protocol.Attachements.Add.FromClipboard");

            // The image check and read use the Windows Forms clipboard, so AddImage receives that
            // image object. The file-list branch below uses the WPF clipboard and passes paths.
            current.AddImage(System.Windows.Forms.Clipboard.GetImage());
         }
         else
         {
            if (System.Windows.Clipboard.ContainsFileDropList())
            {
               // Each file path on the clipboard becomes its own attachment, in clipboard order.
               foreach (string link in System.Windows.Clipboard.GetFileDropList())
               {
                  UsageTracker.Instance.Feature("Editor.Page.TestRuns.Protocol.Attachements.Add.FromFileListInClipboard");

                  current.AddImage(link);
               }
            }
            else
            {
               UsageTracker.Instance.Feature("Editor.Page.TestRuns.Protocol.Attachements.Add.Empty");
               MessageBox.Show(TrContent.TestProtocol_ClipboardContainsNoImageorLinkToImageFile_Tooltip);
            }
         }
      }

      /// <summary>
      /// The attachment list's menu shares the entry's DataContext and works on its selected image.
      /// </summary>
      private void miDeleteAttachement_Click(object sender, RoutedEventArgs e)
      {
         ((sender as FrameworkElement).DataContext as EntryVM).DeleteSelectedAttachement();
      }

      /// <summary>
      /// Like the delete item, works on the selected attachment of the entry in the menu's
      /// DataContext.
      /// </summary>
      private void miMoveAttachementUp_Click(object sender, RoutedEventArgs e)
      {
         ((sender as FrameworkElement).DataContext as EntryVM).MoveSelectedAttachementUp();
      }

      private void miMoveAttachementDown_Click(object sender, RoutedEventArgs e)
      {
         ((sender as FrameworkElement).DataContext as EntryVM).MoveSelectedAttachementDown();
      }

      /// <summary>
      /// Runs whenever an entry's text box loads, but acts only once per new entry. It selects the
      /// text and focuses the box, then clears IsNew so a later load of the same entry does not
      /// take focus again.
      /// </summary>
      private void tbValue_Loaded(object sender, RoutedEventArgs e)
      {
         TextBox tb = sender as TextBox;
         EntryVM vm = tb.DataContext as EntryVM;

         if (vm.IsNew)
         {
            tb.SelectAll();
            tb.Focus();
            vm.IsNew = false;
         }
      }

      /// <summary>
      /// The dialog has no filter, so any file can be picked. Cancelling returns false, and nothing
      /// is added.
      /// </summary>
      private void btnAddAttachementFromFile_Click(object sender, RoutedEventArgs e)
      {
         UsageTracker.Instance.Feature("Editor.Page.TestRuns.Protocol.Attachements.FromFile");

         EntryVM current = (sender as FrameworkElement).DataContext as EntryVM;

         // Configure open file dialog box
         Microsoft.Win32.OpenFileDialog dlg = new Microsoft.Win32.OpenFileDialog();

         // Show open file dialog box
         bool? result = dlg.ShowDialog();

         // Process open file dialog box results
         if (result == true)
         {
            UsageTracker.Instance.Feature("Editor.Page.TestRuns.Protocol.Attachements.FromFile.Success");

            current.AddImage(dlg.FileName);
         }
      }

      private void btnMoveEntryUp_Click(object sender, RoutedEventArgs e)
      {
         // A null result means no entry was moved, so there is nothing to scroll to.
         EntryVM vm = protocol.MoveSelectedUp();
         if (vm != null)
         {
            this.entryList.ScrollIntoView(vm);
         }
      }

      private void btnMoveEntryDown_Click(object sender, RoutedEventArgs e)
      {
         EntryVM vm = protocol.MoveSelectedDown();
         if (vm != null)
         {
            this.entryList.ScrollIntoView(vm);
         }
      }

      /// <summary>
      /// Ctrl+Up and Ctrl+Down reorder the selected entry; the key is marked handled so the list
      /// does not also move the selection. While filtered the editor refuses moves, so the keys
      /// are left to the list.
      /// </summary>
      private void entryList_PreviewKeyDown(object sender, KeyEventArgs e)
      {
         if (!protocol.UseFilter && (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl)))
         {
            if (e.Key == Key.Up)
            {
               EntryVM item = protocol.MoveSelectedUp();

               if (item != null)
               {
                  this.entryList.ScrollIntoView(item);
               }

               // Marked handled even when no entry moved, so Ctrl+Up at the top of the list leaves
               // the selection where it is.
               e.Handled = true;
            }

            if (e.Key == Key.Down)
            {
               EntryVM item = protocol.MoveSelectedDown();

               if (item != null)
               {
                  this.entryList.ScrollIntoView(item);
               }

               e.Handled = true;
            }
         }
      }

      private void cbFilterType_SelectionChanged(object sender, SelectionChangedEventArgs e)
      {
         // Only the classification part of the shared filter is changed here. An unrecognised tag
         // leaves the previous classification in place.
         if (sender == cbFilterType)
         {
            string tag = (string)(cbFilterType.SelectedItem as ComboBoxItem).Tag;

            switch (tag)
            {
               case "All":
                  // Null clears the classification criterion, and every other tag pins one
                  // classification.
                  filter.Classification = null;
                  break;
               case "Unclassified":
                  filter.Classification = IssueClassification.Unclassified;
                  break;
               case "Error":
                  filter.Classification = IssueClassification.Error;
                  break;
               case "Warning":
                  filter.Classification = IssueClassification.Warning;
                  break;
               case "Positive":
                  filter.Classification = IssueClassification.Positive;
                  break;
            }
         }

         // Before Init, protocol is null, so a selection change only updates the filter. The
         // filter is applied on the next change or button press.
         if (protocol != null)
         {
            protocol.ApplyFilter(filter);
         }
      }

      private void cbState_SelectionChanged(object sender, SelectionChangedEventArgs e)
      {
         if (sender == cbState)
         {
            string tag = (string)(cbState.SelectedItem as ComboBoxItem).Tag;

            // Each tag sets all three nullable flags. For example, "AcceptedAndNotFixed" gives
            // Accepted true, Fixed false and ReChecked null, while "All" sets all three to null.
            switch (tag)
            {
               case "All":
                  filter.Accepted = null;
                  filter.Fixed = null;
                  filter.ReChecked = null;
                  break;
               case "NotAccepted":
                  filter.Accepted = false;
                  filter.Fixed = null;
                  filter.ReChecked = null;
                  break;
               case "Accepted":
                  filter.Accepted = true;
                  filter.Fixed = null;
                  filter.ReChecked = null;
                  break;
               case "AcceptedAndNotFixed":
                  filter.Accepted = true;
                  filter.Fixed = false;
                  filter.ReChecked = null;
                  break;
               case "AcceptedAndFixed":
                  filter.Accepted = true;
                  filter.Fixed = true;
                  filter.ReChecked = null;
                  break;
               case "AcceptedAndFixedAndUntested":
                  filter.Accepted = true;
                  filter.Fixed = true;
                  filter.ReChecked = false;
                  break;
               case "AcceptedAndFixedAndTested":
                  filter.Accepted = true;
                  filter.Fixed = true;
                  filter.ReChecked = true;
                  break;
            }
         }

         if (protocol != null)
         {
            protocol.ApplyFilter(filter);
         }
      }

      private void btnApplyFilter_Click(object sender, RoutedEventArgs e)
      {
         protocol.ApplyFilter(filter);
      }

      private void btnResetFilter_Click(object sender, RoutedEventArgs e)
      {
         // Setting SelectedIndex raises SelectionChanged when the index actually changes, which
         // rewrites the shared filter from the first item's tag and applies it again.
         protocol.ResetFilter();
         this.cbFilterType.SelectedIndex = 0;
         this.cbState.SelectedIndex = 0;
      }

      private void tbValue_PreviewMouseDown(object sender, MouseButtonEventArgs e)
      {
         TextBox tb = sender as TextBox;
         // Clicking into an entry's text selects that entry in the list, so list-level commands
         // such as delete and move act on it.
         this.entryList.SelectedItem = tb.DataContext;

         // Also passes the click to the Ctrl+click handling used for entry containers.
         bdItemContainer_PreviewMouseDown(sender, e);
      }

      private void tbValue_PreviewKeyDown(object sender, KeyEventArgs e)
      {
         if (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl))
         {
            if (e.Key == Key.Return)
            {
               TextBox tb = sender as TextBox;
               // Ctrl+Return asks the entry to insert a new issue after itself. The event is
               // marked handled, so the Return is not also processed by the text box.
               EntryVM vm = (tb.DataContext as EntryVM).InsertIssueNext();

               if (vm != null)
               {
                  this.entryList.ScrollIntoView(vm);
               }

               e.Handled = true;
            }
         }
      }

      private void bdOuter_SizeChanged(object sender, SizeChangedEventArgs e)
      {
         // The list is 40 units narrower than the outer area, capped at 800 and never negative.
         // For example, 600 gives 560, 1000 gives 800 and 30 gives 0.
         this.bdEntryListOuter.Width = Math.Max(0, Math.Min(e.NewSize.Width - 40, 800));
      }

      private void entryList_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
      {
         // If the event isn't handled only by the nested list box, 
         // it bubbles up to the outer list box.
         if (!e.Handled)
         {
            e.Handled = true;
            // The copy keeps the original delta but is raised as a bubbling MouseWheel from the
            // list box's parent, so the enclosing scroller moves instead.
            MouseWheelEventArgs eventArg = new MouseWheelEventArgs(e.MouseDevice, e.Timestamp, e.Delta);
            eventArg.RoutedEvent = UIElement.MouseWheelEvent;
            eventArg.Source = sender;


            // Assumes the list box's logical parent is a UIElement.
            UIElement parent = (sender as ListBox).Parent as UIElement;
            parent.RaiseEvent(eventArg);
         }
      }

      private void lbImageAttachements_PreviewMouseDown(object sender, MouseButtonEventArgs e)
      {
         // The attachment list shares the entry's DataContext, so clicking an attachment also
         // selects its entry.
         ListBox lb = sender as ListBox;
         this.entryList.SelectedItem = lb.DataContext;
      }

      private void bdItemContainer_PreviewMouseDown(object sender, MouseButtonEventArgs e)
      {
         // Clicks that originate on a ListBox, such as the attachment list, are left alone.
         if(!(e.Source is ListBox))
         {
            if (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl))
            {
               if (e.RightButton == MouseButtonState.Pressed || e.LeftButton == MouseButtonState.Pressed)
               {
                  // Handle the event and run it again with the right button to open the context menu
                  MouseButtonEventArgs eventArg = new MouseButtonEventArgs(e.MouseDevice, e.Timestamp, MouseButton.Right);
                  eventArg.RoutedEvent = UIElement.MouseDownEvent;
                  // Raised on the parent of the clicked element, and the original event is marked
                  // handled, so only the synthetic right-button press is processed.
                  eventArg.Source = sender;
                  ((sender as FrameworkElement).Parent as UIElement).RaiseEvent(eventArg);
                  e.Handled = true;
               }
            }
         }
      }
   }
}
