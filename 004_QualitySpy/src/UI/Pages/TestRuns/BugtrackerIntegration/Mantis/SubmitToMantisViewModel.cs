/*
 * Holds the choices for the submit dialog and loads issue categories for the chosen project.
 * SetService must come first: it stores the client and credentials and attaches the completion
 * handler. Choosing a project starts an asynchronous category request whose result reaches
 * Categories through that handler; clearing the project clears the categories at once.
 */
using System;
using System.Collections.Generic;
using PurpleBox.Common.ViewModels;
using MantisConnector.MantisConnectService;

namespace QualitySpy.UI.Pages.TestRuns.BugtrackerIntegration.Mantis
{
  public class SubmitToMantisViewModel : ViewModelBase
  {
    private MantisConnectPortTypeClient mantisConnectService;
    private MantisCredentials           credentials;
    private IEnumerable<ObjectRef>      selectablePriorities;
    private IEnumerable<ObjectRef>      selectableSeverities;
    private IEnumerable<ObjectRef>      selectableReproducibilities;
    private SelectableProjectVM         selectedProject;
    /// <summary>
    /// Null until a result arrives or after the project is cleared; exposed read-only as
    /// Categories.
    /// </summary>
    private String[]                    categories;

    internal void SetService(MantisConnectPortTypeClient mantisConnectService, MantisCredentials credentials)
    {
      this.mantisConnectService = mantisConnectService;
      this.credentials          = credentials;
      mantisConnectService.mc_project_get_categoriesCompleted += mantisConnectService_mc_project_get_categoriesCompleted;
    }

    public IEnumerable<ObjectRef> SelectablePriorities
    {
      get { return selectablePriorities; }
      set {
        if (selectablePriorities != value) {
          selectablePriorities = value;
          OnPropertyChanged("SelectablePriorities");
        }
      }
    }
    
    public IEnumerable<ObjectRef> SelectableSeverities
    {
      get { return selectableSeverities; }
      set {
        if (selectableSeverities != value) {
          selectableSeverities = value;
          OnPropertyChanged("SelectableSeverities");
        }
      }
    }
    
    public IEnumerable<ObjectRef> SelectableReproducibilities
    {
      get { return selectableReproducibilities; }
      set {
        if (selectableReproducibilities != value) {
          selectableReproducibilities = value;
          OnPropertyChanged("SelectableReproducibilities");
        }
      }
    }

    public SelectableProjectVM SelectedProject
    {
      get {
        return selectedProject;
      }
      set {
        if (selectedProject != value) {
          selectedProject = value;
          OnPropertyChanged("SelectedProject");
          // Runs after the notice, so every project change also refreshes or clears the
          // categories.
          RefreshCategories();
        }
      }
    }

    public string[] Categories
    {
      get { return categories; }
    }

    private void mantisConnectService_mc_project_get_categoriesCompleted(object sender, mc_project_get_categoriesCompletedEventArgs e)
    {
      // A failed request raises nothing and leaves the previous categories in place.
      if (e.Error == null)
      {
        categories = e.Result;
        OnPropertyChanged("Categories");
      }
    }

    private void RefreshCategories()
    {
      // Without a service, a non-null project requests nothing and Categories keeps its old value.
      if (SelectedProject == null) {
        categories = null;
        OnPropertyChanged("Categories");
      }
      else if (mantisConnectService != null) {
        // Uses the project's id and the stored login; the result arrives later through the
        // completed handler, not as a return value.
        mantisConnectService.mc_project_get_categoriesAsync(credentials.Login, credentials.Password, SelectedProject.SourceObj.id);
      }
    }
  }
}
