namespace MantisConnector.MantisConnectService {
    using System;
    using System.Xml.Serialization;
    
    
    public partial class MantisConnectPortTypeClient : System.ServiceModel.ClientBase<MantisConnectPortType>, MantisConnectPortType {
        
        /// <summary>
        /// Adds a handler without taking a lock by using a compare-and-swap retry loop. Delegates
        /// are immutable, so Combine builds a new list and the shared field is replaced only if no
        /// other thread changed it in the meantime.
        /// </summary>
        private static void AddCompletedHandler<TArgs>(ref System.EventHandler<TArgs> field, System.EventHandler<TArgs> value) where TArgs : System.EventArgs {
            System.EventHandler<TArgs> current = field;
            System.EventHandler<TArgs> previous;
            do {
                previous = current;
                // Combine with a null previous value returns the handler itself, so the first
                // subscription works on an empty field.
                System.EventHandler<TArgs> combined = (System.EventHandler<TArgs>)System.Delegate.Combine(previous, value);
                // CompareExchange returns the value it actually found. If that differs from the
                // snapshot, another thread won the race, and the loop retries against the newer
                // list so that neither update is lost.
                current = System.Threading.Interlocked.CompareExchange(ref field, combined, previous);
            } while (current != previous);
        }
        
        /// <summary>
        /// Removes a handler using the same compare-and-swap loop as adding one, so removals that
        /// run at the same time as adds or other removals do not overwrite each other.
        /// </summary>
        private static void RemoveCompletedHandler<TArgs>(ref System.EventHandler<TArgs> field, System.EventHandler<TArgs> value) where TArgs : System.EventArgs {
            System.EventHandler<TArgs> current = field;
            System.EventHandler<TArgs> previous;
            do {
                previous = current;
                // Remove takes out only the last occurrence of the handler. It returns the list
                // unchanged if the handler is not present, and it returns null once the last
                // handler is gone.
                System.EventHandler<TArgs> reduced = (System.EventHandler<TArgs>)System.Delegate.Remove(previous, value);
                // The loop repeats only while another thread has replaced the field between the
                // snapshot and the swap.
                current = System.Threading.Interlocked.CompareExchange(ref field, reduced, previous);
            } while (current != previous);
        }
        
        /// <summary>
        /// Each completion event keeps its own backing field. Adding and removing go through the
        /// lock-free helpers, so any thread may subscribe or unsubscribe while calls are
        /// completing.
        /// </summary>
        public event System.EventHandler<mc_loginCompletedEventArgs> mc_loginCompleted {
            add { AddCompletedHandler(ref t, value); }
            remove { RemoveCompletedHandler(ref t, value); }
        }
        
        public event System.EventHandler<mc_enum_statusCompletedEventArgs> mc_enum_statusCompleted {
            add { AddCompletedHandler(ref u, value); }
            remove { RemoveCompletedHandler(ref u, value); }
        }
        
        public event System.EventHandler<mc_enum_prioritiesCompletedEventArgs> mc_enum_prioritiesCompleted {
            add { AddCompletedHandler(ref v, value); }
            remove { RemoveCompletedHandler(ref v, value); }
        }
        
        public event System.EventHandler<mc_enum_severitiesCompletedEventArgs> mc_enum_severitiesCompleted {
            add { AddCompletedHandler(ref w, value); }
            remove { RemoveCompletedHandler(ref w, value); }
        }
        
        public event System.EventHandler<mc_enum_reproducibilitiesCompletedEventArgs> mc_enum_reproducibilitiesCompleted {
            add { AddCompletedHandler(ref x, value); }
            remove { RemoveCompletedHandler(ref x, value); }
        }
        
        public event System.EventHandler<mc_enum_projectionsCompletedEventArgs> mc_enum_projectionsCompleted {
            add { AddCompletedHandler(ref y, value); }
            remove { RemoveCompletedHandler(ref y, value); }
        }
        
        public event System.EventHandler<mc_enum_etasCompletedEventArgs> mc_enum_etasCompleted {
            add { AddCompletedHandler(ref z, value); }
            remove { RemoveCompletedHandler(ref z, value); }
        }
        
        public event System.EventHandler<mc_enum_resolutionsCompletedEventArgs> mc_enum_resolutionsCompleted {
            add { AddCompletedHandler(ref aa, value); }
            remove { RemoveCompletedHandler(ref aa, value); }
        }
        
        public event System.EventHandler<mc_enum_access_levelsCompletedEventArgs> mc_enum_access_levelsCompleted {
            add { AddCompletedHandler(ref ab, value); }
            remove { RemoveCompletedHandler(ref ab, value); }
        }
        
        public event System.EventHandler<mc_enum_project_statusCompletedEventArgs> mc_enum_project_statusCompleted {
            add { AddCompletedHandler(ref ac, value); }
            remove { RemoveCompletedHandler(ref ac, value); }
        }
        
        public event System.EventHandler<mc_enum_project_view_statesCompletedEventArgs> mc_enum_project_view_statesCompleted {
            add { AddCompletedHandler(ref ad, value); }
            remove { RemoveCompletedHandler(ref ad, value); }
        }
        
        public event System.EventHandler<mc_enum_view_statesCompletedEventArgs> mc_enum_view_statesCompleted {
            add { AddCompletedHandler(ref ae, value); }
            remove { RemoveCompletedHandler(ref ae, value); }
        }
        
        public event System.EventHandler<mc_enum_custom_field_typesCompletedEventArgs> mc_enum_custom_field_typesCompleted {
            add { AddCompletedHandler(ref af, value); }
            remove { RemoveCompletedHandler(ref af, value); }
        }
        
        public event System.EventHandler<mc_enum_getCompletedEventArgs> mc_enum_getCompleted {
            add { AddCompletedHandler(ref ag, value); }
            remove { RemoveCompletedHandler(ref ag, value); }
        }
        
        public event System.EventHandler<mc_issue_existsCompletedEventArgs> mc_issue_existsCompleted {
            add { AddCompletedHandler(ref ah, value); }
            remove { RemoveCompletedHandler(ref ah, value); }
        }
        
        public event System.EventHandler<mc_issue_getCompletedEventArgs> mc_issue_getCompleted {
            add { AddCompletedHandler(ref ai, value); }
            remove { RemoveCompletedHandler(ref ai, value); }
        }
        
        public event System.EventHandler<mc_issue_get_biggest_idCompletedEventArgs> mc_issue_get_biggest_idCompleted {
            add { AddCompletedHandler(ref aj, value); }
            remove { RemoveCompletedHandler(ref aj, value); }
        }
        
        public event System.EventHandler<mc_issue_get_id_from_summaryCompletedEventArgs> mc_issue_get_id_from_summaryCompleted {
            add { AddCompletedHandler(ref ak, value); }
            remove { RemoveCompletedHandler(ref ak, value); }
        }
        
        public event System.EventHandler<mc_issue_addCompletedEventArgs> mc_issue_addCompleted {
            add { AddCompletedHandler(ref al, value); }
            remove { RemoveCompletedHandler(ref al, value); }
        }
        
        public event System.EventHandler<mc_issue_updateCompletedEventArgs> mc_issue_updateCompleted {
            add { AddCompletedHandler(ref am, value); }
            remove { RemoveCompletedHandler(ref am, value); }
        }
        
        public event System.EventHandler<mc_issue_set_tagsCompletedEventArgs> mc_issue_set_tagsCompleted {
            add { AddCompletedHandler(ref an, value); }
            remove { RemoveCompletedHandler(ref an, value); }
        }
        
        public event System.EventHandler<mc_issue_deleteCompletedEventArgs> mc_issue_deleteCompleted {
            add { AddCompletedHandler(ref ao, value); }
            remove { RemoveCompletedHandler(ref ao, value); }
        }
    }
}
