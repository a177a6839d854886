/*
 * Prepares one test protocol entry for export as a bug tracker issue. The constructor drafts a new
 * IssueData from the entry's text and preselects export for open problems. The issue properties
 * then edit that draft, raising a change notice only when the value differs, while the Entry
 * properties and BugID read and write the protocol entry itself.
 */
using System;
using PurpleBox.Common.ViewModels;
using MantisConnector.MantisConnectService;
using QualitySpy.Models;

namespace QualitySpy.UI.Pages.TestRuns.BugtrackerIntegration.Mantis
{
  public class MantisIssueVM : ViewModelBase
  {
    private IssueData                   mantisIssue;
    private TestProtocolEntry           qsProtocolEntry;
    private bool                        exportToMantis;
    private SubmitState                 submitState;

    public MantisIssueVM(TestProtocolEntry qsProtocolEntry)
    {
      if (qsProtocolEntry == null) throw new ArgumentNullException("qsProtocolEntry");
      this.qsProtocolEntry = qsProtocolEntry;

      mantisIssue = new IssueData();
      if (qsProtocolEntry.Value != null){
        // The summary is the first line, cut to 255 characters. Example: "Crash on save\r\nSteps"
        // gives crlf 13 and summary "Crash on save"; one 300-character line gives its first 255. A
        // null Value leaves summary and description unset.
        int idx   = qsProtocolEntry.Value.Length;
        int crlf  = qsProtocolEntry.Value.IndexOf("\r\n");
        if (crlf != -1) idx = crlf;
        idx = Math.Min(idx, 255);
        mantisIssue.summary     = qsProtocolEntry.Value.Substring(0, idx);
        mantisIssue.description = qsProtocolEntry.Value;
      }

      // Example: an entry that already has a bug ID, or is fixed or classified Positive, starts
      // with export off.
      ExportToMantis = qsProtocolEntry.Classification != IssueClassification.Positive && 
                       String.IsNullOrEmpty(qsProtocolEntry.BugID) && 
                       !qsProtocolEntry.Fixed;
    }

    public TestProtocolEntry QsProtocolEntry
    {
      get { return qsProtocolEntry; }
    }
    
    public IssueClassification EntryClassification
    {
      get { return qsProtocolEntry.Classification; }
    }
    
    /// <summary>
    /// These three write straight to the entry with no change notice; only BugID notifies.
    /// </summary>
    public bool EntryAccepted
    {
      get {return qsProtocolEntry.Accepted; }
      set { qsProtocolEntry.Accepted = value; }
    }
    
    public bool EntryFixed
    {
      get { return qsProtocolEntry.Fixed; }
      set { qsProtocolEntry.Fixed = value; }
    }

    public bool EntryReChecked
    {
      get { return qsProtocolEntry.ReChecked; }
      set { qsProtocolEntry.ReChecked = value; }
    }

    public string BugID
    {
      get { return qsProtocolEntry.BugID; }
      set { 
        qsProtocolEntry.BugID = value;
        OnPropertyChanged("BugID");
      }
    }
    
    /// <summary>
    /// The same draft that Summary, Description, Category and the ObjectRef properties edit.
    /// </summary>
    public IssueData Issue
    {
      get { return mantisIssue; }
    }

    public string Summary
    {
      get { return mantisIssue.summary; }
      set {
        if (mantisIssue.summary != value) {
          mantisIssue.summary = value;
          OnPropertyChanged("Summary");
        }
      }
    }

    public string Description
    {
      get { return mantisIssue.description; }
      set {
        if (mantisIssue.description != value) {
          mantisIssue.description = value;
          OnPropertyChanged("Description");
        }
      }
    }


    public string Category
    {
      get { return mantisIssue.category; }
      set {
        if (mantisIssue.category != value) {
          mantisIssue.category = value;
          OnPropertyChanged("Category");
        }
      }
    }
    
    public ObjectRef Priority
    {
      get { return mantisIssue.priority; }
      set {
        if (mantisIssue.priority != value) {
          mantisIssue.priority = value;
          OnPropertyChanged("Priority");
        }
      }
    }

    public ObjectRef Severity
    {
      get { return mantisIssue.severity; }
      set {
        if (mantisIssue.severity != value) {
          mantisIssue.severity = value;
          OnPropertyChanged("Severity");
        }
      }
    }

    public ObjectRef Reproducibility
    {
      get { return mantisIssue.reproducibility; }
      set {
        if (mantisIssue.reproducibility != value) {
          mantisIssue.reproducibility = value;
          OnPropertyChanged("Reproducibility");
        }
      }
    }

    public bool ExportToMantis
    {
      get { return exportToMantis; }
      set {
        if (exportToMantis != value) {
          exportToMantis = value;
          OnPropertyChanged("ExportToMantis");
        }
      }
    }

    /// <summary>
    /// Starts at the default SubmitState value; changes raise a notice for bound views.
    /// </summary>
    public SubmitState SubmitState
    {
      get { return submitState; }
      set { 
        if (submitState != value) {
          submitState = value;
          OnPropertyChanged("SubmitState");
        }
      }
    }
  }
}
