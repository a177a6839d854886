namespace MantisConnector.MantisConnectService {
    using System;
    
    
    public partial class MantisConnectPortTypeClient : System.ServiceModel.ClientBase<MantisConnector.MantisConnectService.MantisConnectPortType>, MantisConnector.MantisConnectService.MantisConnectPortType {

        /// <summary>
        /// Subscribing uses a lock-free compare-and-swap loop rather than a lock, so adding a
        /// handler never blocks another thread that is subscribing, unsubscribing or raising the
        /// event.
        /// </summary>
        public event System.EventHandler<mc_issue_note_addCompletedEventArgs> mc_issue_note_addCompleted {
            add {
                // Both locals are reassigned on every pass through the loop, so nothing from a
                // failed attempt carries into the next one.
                System.EventHandler<mc_issue_note_addCompletedEventArgs> original;
                System.EventHandler<mc_issue_note_addCompletedEventArgs> updated;
                do
                {
                    // Take a snapshot of the field once per attempt. Combine and the exchange
                    // below must both use this same snapshot, or a change made by another thread
                    // in between could be lost.
                    original = ap;
                    // Delegates are immutable, so Combine builds a new invocation list and leaves
                    // the snapshot untouched. When the snapshot is null, the result is just the
                    // new handler. When the new handler is null, the result is the snapshot
                    // itself.
                    updated = ((System.EventHandler<mc_issue_note_addCompletedEventArgs>)(System.Delegate.Combine(original, value)));
                }
                while ((object)System.Threading.Interlocked.CompareExchange<System.EventHandler<mc_issue_note_addCompletedEventArgs>>(ref ap, updated, original) != (object)original);
            }
            // Unsubscribing follows the same retry loop as subscribing, so an add and a remove
            // that run at the same time can never overwrite each other's result.
            remove {
                System.EventHandler<mc_issue_note_addCompletedEventArgs> original;
                System.EventHandler<mc_issue_note_addCompletedEventArgs> updated;
                do
                {
                    original = ap;
                    // Remove takes out the last matching occurrence only. A handler added twice
                    // stays subscribed once. Removing a handler that is not in the list returns
                    // the snapshot unchanged, and the exchange then succeeds without doing
                    // anything. Removing the only handler gives null.
                    updated = ((System.EventHandler<mc_issue_note_addCompletedEventArgs>)(System.Delegate.Remove(original, value)));
                }
                while ((object)System.Threading.Interlocked.CompareExchange<System.EventHandler<mc_issue_note_addCompletedEventArgs>>(ref ap, updated, original) != (object)original);
            }
        }

        /// <summary>
        /// Same lock-free add and remove pattern as the note-add event. Only the event argument
        /// type and the field it swaps differ.
        /// </summary>
        public event System.EventHandler<mc_issue_note_deleteCompletedEventArgs> mc_issue_note_deleteCompleted {
            add {
                System.EventHandler<mc_issue_note_deleteCompletedEventArgs> original;
                System.EventHandler<mc_issue_note_deleteCompletedEventArgs> updated;
                do
                {
                    original = aq;
                    // Adding the same handler twice puts it in the list twice, and it will then
                    // run twice for each completion.
                    updated = ((System.EventHandler<mc_issue_note_deleteCompletedEventArgs>)(System.Delegate.Combine(original, value)));
                }
                while ((object)System.Threading.Interlocked.CompareExchange<System.EventHandler<mc_issue_note_deleteCompletedEventArgs>>(ref aq, updated, original) != (object)original);
            }
            remove {
                System.EventHandler<mc_issue_note_deleteCompletedEventArgs> original;
                System.EventHandler<mc_issue_note_deleteCompletedEventArgs> updated;
                do
                {
                    original = aq;
                    // Once the list is empty the field is null again, so code that raises the
                    // event has to check for null first.
                    updated = ((System.EventHandler<mc_issue_note_deleteCompletedEventArgs>)(System.Delegate.Remove(original, value)));
                }
                while ((object)System.Threading.Interlocked.CompareExchange<System.EventHandler<mc_issue_note_deleteCompletedEventArgs>>(ref aq, updated, original) != (object)original);
            }
        }

        /// <summary>
        /// Same compare-and-swap subscription pattern. Each event uses its own field, so contention
        /// on one event never makes another event retry.
        /// </summary>
        public event System.EventHandler<mc_issue_note_updateCompletedEventArgs> mc_issue_note_updateCompleted {
            add {
                System.EventHandler<mc_issue_note_updateCompletedEventArgs> original;
                System.EventHandler<mc_issue_note_updateCompletedEventArgs> updated;
                do
                {
                    original = ar;
                    // Combine keeps order: the new handler goes at the end and runs after the ones
                    // already subscribed.
                    updated = ((System.EventHandler<mc_issue_note_updateCompletedEventArgs>)(System.Delegate.Combine(original, value)));
                }
                while ((object)System.Threading.Interlocked.CompareExchange<System.EventHandler<mc_issue_note_updateCompletedEventArgs>>(ref ar, updated, original) != (object)original);
            }
            remove {
                System.EventHandler<mc_issue_note_updateCompletedEventArgs> original;
                System.EventHandler<mc_issue_note_updateCompletedEventArgs> updated;
                do
                {
                    original = ar;
                    updated = ((System.EventHandler<mc_issue_note_updateCompletedEventArgs>)(System.Delegate.Remove(original, value)));
                }
                while ((object)System.Threading.Interlocked.CompareExchange<System.EventHandler<mc_issue_note_updateCompletedEventArgs>>(ref ar, updated, original) != (object)original);
            }
        }

        /// <summary>
        /// Same pattern for the relationship-add event. The loop ends only when the exchange sees
        /// the snapshot it started from.
        /// </summary>
        public event System.EventHandler<mc_issue_relationship_addCompletedEventArgs> mc_issue_relationship_addCompleted {
            add {
                System.EventHandler<mc_issue_relationship_addCompletedEventArgs> original;
                System.EventHandler<mc_issue_relationship_addCompletedEventArgs> updated;
                do
                {
                    original = at;
                    updated = ((System.EventHandler<mc_issue_relationship_addCompletedEventArgs>)(System.Delegate.Combine(original, value)));
                }
                while ((object)System.Threading.Interlocked.CompareExchange<System.EventHandler<mc_issue_relationship_addCompletedEventArgs>>(ref at, updated, original) != (object)original);
            }
            remove {
                System.EventHandler<mc_issue_relationship_addCompletedEventArgs> original;
                System.EventHandler<mc_issue_relationship_addCompletedEventArgs> updated;
                do
                {
                    original = at;
                    // A null value passed to remove leaves the list unchanged.
                    updated = ((System.EventHandler<mc_issue_relationship_addCompletedEventArgs>)(System.Delegate.Remove(original, value)));
                }
                while ((object)System.Threading.Interlocked.CompareExchange<System.EventHandler<mc_issue_relationship_addCompletedEventArgs>>(ref at, updated, original) != (object)original);
            }
        }

        /// <summary>
        /// Same pattern. Under heavy contention the loop may run more than once, but each pass does
        /// only a small, fixed amount of work.
        /// </summary>
        public event System.EventHandler<mc_issue_relationship_deleteCompletedEventArgs> mc_issue_relationship_deleteCompleted {
            add {
                System.EventHandler<mc_issue_relationship_deleteCompletedEventArgs> original;
                System.EventHandler<mc_issue_relationship_deleteCompletedEventArgs> updated;
                do
                {
                    original = au;
                    updated = ((System.EventHandler<mc_issue_relationship_deleteCompletedEventArgs>)(System.Delegate.Combine(original, value)));
                }
                while ((object)System.Threading.Interlocked.CompareExchange<System.EventHandler<mc_issue_relationship_deleteCompletedEventArgs>>(ref au, updated, original) != (object)original);
            }
            remove {
                System.EventHandler<mc_issue_relationship_deleteCompletedEventArgs> original;
                System.EventHandler<mc_issue_relationship_deleteCompletedEventArgs> updated;
                do
                {
                    original = au;
                    updated = ((System.EventHandler<mc_issue_relationship_deleteCompletedEventArgs>)(System.Delegate.Remove(original, value)));
                }
                while ((object)System.Threading.Interlocked.CompareExchange<System.EventHandler<mc_issue_relationship_deleteCompletedEventArgs>>(ref au, updated, original) != (object)original);
            }
        }

        /// <summary>
        /// Same pattern for the attachment-add event.
        /// </summary>
        public event System.EventHandler<mc_issue_attachment_addCompletedEventArgs> mc_issue_attachment_addCompleted {
            add {
                System.EventHandler<mc_issue_attachment_addCompletedEventArgs> original;
                System.EventHandler<mc_issue_attachment_addCompletedEventArgs> updated;
                do
                {
                    original = av;
                    updated = ((System.EventHandler<mc_issue_attachment_addCompletedEventArgs>)(System.Delegate.Combine(original, value)));
                }
                while ((object)System.Threading.Interlocked.CompareExchange<System.EventHandler<mc_issue_attachment_addCompletedEventArgs>>(ref av, updated, original) != (object)original);
            }
            remove {
                System.EventHandler<mc_issue_attachment_addCompletedEventArgs> original;
                System.EventHandler<mc_issue_attachment_addCompletedEventArgs> updated;
                do
                {
                    original = av;
                    // If another thread has already emptied the list, the snapshot is null. Remove
                    // then returns null and the exchange stores null again.
                    updated = ((System.EventHandler<mc_issue_attachment_addCompletedEventArgs>)(System.Delegate.Remove(original, value)));
                }
                while ((object)System.Threading.Interlocked.CompareExchange<System.EventHandler<mc_issue_attachment_addCompletedEventArgs>>(ref av, updated, original) != (object)original);
            }
        }

        /// <summary>
        /// Same pattern for the attachment-delete event.
        /// </summary>
        public event System.EventHandler<mc_issue_attachment_deleteCompletedEventArgs> mc_issue_attachment_deleteCompleted {
            add {
                System.EventHandler<mc_issue_attachment_deleteCompletedEventArgs> original;
                System.EventHandler<mc_issue_attachment_deleteCompletedEventArgs> updated;
                do
                {
                    original = aw;
                    updated = ((System.EventHandler<mc_issue_attachment_deleteCompletedEventArgs>)(System.Delegate.Combine(original, value)));
                }
                while ((object)System.Threading.Interlocked.CompareExchange<System.EventHandler<mc_issue_attachment_deleteCompletedEventArgs>>(ref aw, updated, original) != (object)original);
            }
            remove {
                System.EventHandler<mc_issue_attachment_deleteCompletedEventArgs> original;
                System.EventHandler<mc_issue_attachment_deleteCompletedEventArgs> updated;
                do
                {
                    original = aw;
                    updated = ((System.EventHandler<mc_issue_attachment_deleteCompletedEventArgs>)(System.Delegate.Remove(original, value)));
                }
                while ((object)System.Threading.Interlocked.CompareExchange<System.EventHandler<mc_issue_attachment_deleteCompletedEventArgs>>(ref aw, updated, original) != (object)original);
            }
        }

        /// <summary>
        /// Same pattern for the attachment-get event.
        /// </summary>
        public event System.EventHandler<mc_issue_attachment_getCompletedEventArgs> mc_issue_attachment_getCompleted {
            add {
                System.EventHandler<mc_issue_attachment_getCompletedEventArgs> original;
                System.EventHandler<mc_issue_attachment_getCompletedEventArgs> updated;
                do
                {
                    original = ax;
                    // Handlers are matched by target and method. Two different lambdas with the
                    // same body count as separate handlers, so removing one leaves the other in
                    // place.
                    updated = ((System.EventHandler<mc_issue_attachment_getCompletedEventArgs>)(System.Delegate.Combine(original, value)));
                }
                while ((object)System.Threading.Interlocked.CompareExchange<System.EventHandler<mc_issue_attachment_getCompletedEventArgs>>(ref ax, updated, original) != (object)original);
            }
            remove {
                System.EventHandler<mc_issue_attachment_getCompletedEventArgs> original;
                System.EventHandler<mc_issue_attachment_getCompletedEventArgs> updated;
                do
                {
                    original = ax;
                    updated = ((System.EventHandler<mc_issue_attachment_getCompletedEventArgs>)(System.Delegate.Remove(original, value)));
                }
                while ((object)System.Threading.Interlocked.CompareExchange<System.EventHandler<mc_issue_attachment_getCompletedEventArgs>>(ref ax, updated, original) != (object)original);
            }
        }

        /// <summary>
        /// Same pattern for the project-add event.
        /// </summary>
        public event System.EventHandler<mc_project_addCompletedEventArgs> mc_project_addCompleted {
            add {
                System.EventHandler<mc_project_addCompletedEventArgs> original;
                System.EventHandler<mc_project_addCompletedEventArgs> updated;
                do
                {
                    original = ay;
                    // The cast is needed because Combine returns the base Delegate type. It cannot
                    // fail here, because both operands have this event's handler type.
                    updated = ((System.EventHandler<mc_project_addCompletedEventArgs>)(System.Delegate.Combine(original, value)));
                }
                while ((object)System.Threading.Interlocked.CompareExchange<System.EventHandler<mc_project_addCompletedEventArgs>>(ref ay, updated, original) != (object)original);
            }
            remove {
                System.EventHandler<mc_project_addCompletedEventArgs> original;
                System.EventHandler<mc_project_addCompletedEventArgs> updated;
                do
                {
                    original = ay;
                    updated = ((System.EventHandler<mc_project_addCompletedEventArgs>)(System.Delegate.Remove(original, value)));
                }
                while ((object)System.Threading.Interlocked.CompareExchange<System.EventHandler<mc_project_addCompletedEventArgs>>(ref ay, updated, original) != (object)original);
            }
        }

        /// <summary>
        /// Same pattern for the project-delete event.
        /// </summary>
        public event System.EventHandler<mc_project_deleteCompletedEventArgs> mc_project_deleteCompleted {
            add {
                System.EventHandler<mc_project_deleteCompletedEventArgs> original;
                System.EventHandler<mc_project_deleteCompletedEventArgs> updated;
                do
                {
                    original = az;
                    // The whole chain is passed to Combine as a single argument, so all of its
                    // handlers are appended to the list.
                    updated = ((System.EventHandler<mc_project_deleteCompletedEventArgs>)(System.Delegate.Combine(original, value)));
                }
                while ((object)System.Threading.Interlocked.CompareExchange<System.EventHandler<mc_project_deleteCompletedEventArgs>>(ref az, updated, original) != (object)original);
            }
            remove {
                System.EventHandler<mc_project_deleteCompletedEventArgs> original;
                System.EventHandler<mc_project_deleteCompletedEventArgs> updated;
                do
                {
                    original = az;
                    updated = ((System.EventHandler<mc_project_deleteCompletedEventArgs>)(System.Delegate.Remove(original, value)));
                }
                while ((object)System.Threading.Interlocked.CompareExchange<System.EventHandler<mc_project_deleteCompletedEventArgs>>(ref az, updated, original) != (object)original);
            }
        }

        /// <summary>
        /// Same pattern for the project-update event.
        /// </summary>
        public event System.EventHandler<mc_project_updateCompletedEventArgs> mc_project_updateCompleted {
            add {
                System.EventHandler<mc_project_updateCompletedEventArgs> original;
                System.EventHandler<mc_project_updateCompletedEventArgs> updated;
                do
                {
                    original = ba;
                    updated = ((System.EventHandler<mc_project_updateCompletedEventArgs>)(System.Delegate.Combine(original, value)));
                }
                while ((object)System.Threading.Interlocked.CompareExchange<System.EventHandler<mc_project_updateCompletedEventArgs>>(ref ba, updated, original) != (object)original);
            }
            remove {
                System.EventHandler<mc_project_updateCompletedEventArgs> original;
                System.EventHandler<mc_project_updateCompletedEventArgs> updated;
                do
                {
                    original = ba;
                    updated = ((System.EventHandler<mc_project_updateCompletedEventArgs>)(System.Delegate.Remove(original, value)));
                }
                while ((object)System.Threading.Interlocked.CompareExchange<System.EventHandler<mc_project_updateCompletedEventArgs>>(ref ba, updated, original) != (object)original);
            }
        }

        /// <summary>
        /// Same pattern for the event that reports a project id looked up by name.
        /// </summary>
        public event System.EventHandler<mc_project_get_id_from_nameCompletedEventArgs> mc_project_get_id_from_nameCompleted {
            add {
                System.EventHandler<mc_project_get_id_from_nameCompletedEventArgs> original;
                System.EventHandler<mc_project_get_id_from_nameCompletedEventArgs> updated;
                do
                {
                    original = bb;
                    updated = ((System.EventHandler<mc_project_get_id_from_nameCompletedEventArgs>)(System.Delegate.Combine(original, value)));
                }
                while ((object)System.Threading.Interlocked.CompareExchange<System.EventHandler<mc_project_get_id_from_nameCompletedEventArgs>>(ref bb, updated, original) != (object)original);
            }
            remove {
                System.EventHandler<mc_project_get_id_from_nameCompletedEventArgs> original;
                System.EventHandler<mc_project_get_id_from_nameCompletedEventArgs> updated;
                do
                {
                    original = bb;
                    // Removing a multi-handler chain works only if that chain appears, unbroken
                    // and in the same order, inside the current list. Otherwise the list is left
                    // as it was.
                    updated = ((System.EventHandler<mc_project_get_id_from_nameCompletedEventArgs>)(System.Delegate.Remove(original, value)));
                }
                while ((object)System.Threading.Interlocked.CompareExchange<System.EventHandler<mc_project_get_id_from_nameCompletedEventArgs>>(ref bb, updated, original) != (object)original);
            }
        }

        /// <summary>
        /// Same pattern for the project-issues event.
        /// </summary>
        public event System.EventHandler<mc_project_get_issuesCompletedEventArgs> mc_project_get_issuesCompleted {
            add {
                System.EventHandler<mc_project_get_issuesCompletedEventArgs> original;
                System.EventHandler<mc_project_get_issuesCompletedEventArgs> updated;
                do
                {
                    original = bc;
                    updated = ((System.EventHandler<mc_project_get_issuesCompletedEventArgs>)(System.Delegate.Combine(original, value)));
                }
                while ((object)System.Threading.Interlocked.CompareExchange<System.EventHandler<mc_project_get_issuesCompletedEventArgs>>(ref bc, updated, original) != (object)original);
            }
            remove {
                System.EventHandler<mc_project_get_issuesCompletedEventArgs> original;
                System.EventHandler<mc_project_get_issuesCompletedEventArgs> updated;
                do
                {
                    original = bc;
                    updated = ((System.EventHandler<mc_project_get_issuesCompletedEventArgs>)(System.Delegate.Remove(original, value)));
                }
                while ((object)System.Threading.Interlocked.CompareExchange<System.EventHandler<mc_project_get_issuesCompletedEventArgs>>(ref bc, updated, original) != (object)original);
            }
        }

        /// <summary>
        /// Same pattern for the issue-headers event.
        /// </summary>
        public event System.EventHandler<mc_project_get_issue_headersCompletedEventArgs> mc_project_get_issue_headersCompleted {
            add {
                System.EventHandler<mc_project_get_issue_headersCompletedEventArgs> original;
                System.EventHandler<mc_project_get_issue_headersCompletedEventArgs> updated;
                do
                {
                    original = bd;
                    updated = ((System.EventHandler<mc_project_get_issue_headersCompletedEventArgs>)(System.Delegate.Combine(original, value)));
                }
                while ((object)System.Threading.Interlocked.CompareExchange<System.EventHandler<mc_project_get_issue_headersCompletedEventArgs>>(ref bd, updated, original) != (object)original);
            }
            remove {
                System.EventHandler<mc_project_get_issue_headersCompletedEventArgs> original;
                System.EventHandler<mc_project_get_issue_headersCompletedEventArgs> updated;
                do
                {
                    original = bd;
                    updated = ((System.EventHandler<mc_project_get_issue_headersCompletedEventArgs>)(System.Delegate.Remove(original, value)));
                }
                while ((object)System.Threading.Interlocked.CompareExchange<System.EventHandler<mc_project_get_issue_headersCompletedEventArgs>>(ref bd, updated, original) != (object)original);
            }
        }

        /// <summary>
        /// Same pattern for the project-users event.
        /// </summary>
        public event System.EventHandler<mc_project_get_usersCompletedEventArgs> mc_project_get_usersCompleted {
            add {
                System.EventHandler<mc_project_get_usersCompletedEventArgs> original;
                System.EventHandler<mc_project_get_usersCompletedEventArgs> updated;
                do
                {
                    original = be;
                    updated = ((System.EventHandler<mc_project_get_usersCompletedEventArgs>)(System.Delegate.Combine(original, value)));
                }
                while ((object)System.Threading.Interlocked.CompareExchange<System.EventHandler<mc_project_get_usersCompletedEventArgs>>(ref be, updated, original) != (object)original);
            }
            remove {
                System.EventHandler<mc_project_get_usersCompletedEventArgs> original;
                System.EventHandler<mc_project_get_usersCompletedEventArgs> updated;
                do
                {
                    original = be;
                    updated = ((System.EventHandler<mc_project_get_usersCompletedEventArgs>)(System.Delegate.Remove(original, value)));
                }
                while ((object)System.Threading.Interlocked.CompareExchange<System.EventHandler<mc_project_get_usersCompletedEventArgs>>(ref be, updated, original) != (object)original);
            }
        }

        /// <summary>
        /// Same pattern for the event that lists the projects a user can access.
        /// </summary>
        public event System.EventHandler<mc_projects_get_user_accessibleCompletedEventArgs> mc_projects_get_user_accessibleCompleted {
            add {
                System.EventHandler<mc_projects_get_user_accessibleCompletedEventArgs> original;
                System.EventHandler<mc_projects_get_user_accessibleCompletedEventArgs> updated;
                do
                {
                    original = bf;
                    updated = ((System.EventHandler<mc_projects_get_user_accessibleCompletedEventArgs>)(System.Delegate.Combine(original, value)));
                }
                while ((object)System.Threading.Interlocked.CompareExchange<System.EventHandler<mc_projects_get_user_accessibleCompletedEventArgs>>(ref bf, updated, original) != (object)original);
            }
            remove {
                System.EventHandler<mc_projects_get_user_accessibleCompletedEventArgs> original;
                System.EventHandler<mc_projects_get_user_accessibleCompletedEventArgs> updated;
                do
                {
                    original = bf;
                    updated = ((System.EventHandler<mc_projects_get_user_accessibleCompletedEventArgs>)(System.Delegate.Remove(original, value)));
                }
                while ((object)System.Threading.Interlocked.CompareExchange<System.EventHandler<mc_projects_get_user_accessibleCompletedEventArgs>>(ref bf, updated, original) != (object)original);
            }
        }

        /// <summary>
        /// Same pattern for the project-categories event.
        /// </summary>
        public event System.EventHandler<mc_project_get_categoriesCompletedEventArgs> mc_project_get_categoriesCompleted {
            add {
                System.EventHandler<mc_project_get_categoriesCompletedEventArgs> original;
                System.EventHandler<mc_project_get_categoriesCompletedEventArgs> updated;
                do
                {
                    original = bg;
                    updated = ((System.EventHandler<mc_project_get_categoriesCompletedEventArgs>)(System.Delegate.Combine(original, value)));
                }
                while ((object)System.Threading.Interlocked.CompareExchange<System.EventHandler<mc_project_get_categoriesCompletedEventArgs>>(ref bg, updated, original) != (object)original);
            }
            remove {
                System.EventHandler<mc_project_get_categoriesCompletedEventArgs> original;
                System.EventHandler<mc_project_get_categoriesCompletedEventArgs> updated;
                do
                {
                    original = bg;
                    updated = ((System.EventHandler<mc_project_get_categoriesCompletedEventArgs>)(System.Delegate.Remove(original, value)));
                }
                while ((object)System.Threading.Interlocked.CompareExchange<System.EventHandler<mc_project_get_categoriesCompletedEventArgs>>(ref bg, updated, original) != (object)original);
            }
        }

        /// <summary>
        /// Same pattern for the category-add event.
        /// </summary>
        public event System.EventHandler<mc_project_add_categoryCompletedEventArgs> mc_project_add_categoryCompleted {
            add {
                System.EventHandler<mc_project_add_categoryCompletedEventArgs> original;
                System.EventHandler<mc_project_add_categoryCompletedEventArgs> updated;
                do
                {
                    original = bh;
                    updated = ((System.EventHandler<mc_project_add_categoryCompletedEventArgs>)(System.Delegate.Combine(original, value)));
                }
                while ((object)System.Threading.Interlocked.CompareExchange<System.EventHandler<mc_project_add_categoryCompletedEventArgs>>(ref bh, updated, original) != (object)original);
            }
            remove {
                System.EventHandler<mc_project_add_categoryCompletedEventArgs> original;
                System.EventHandler<mc_project_add_categoryCompletedEventArgs> updated;
                do
                {
                    original = bh;
                    updated = ((System.EventHandler<mc_project_add_categoryCompletedEventArgs>)(System.Delegate.Remove(original, value)));
                }
                while ((object)System.Threading.Interlocked.CompareExchange<System.EventHandler<mc_project_add_categoryCompletedEventArgs>>(ref bh, updated, original) != (object)original);
            }
        }

        /// <summary>
        /// Same pattern for the category-delete event.
        /// </summary>
        public event System.EventHandler<mc_project_delete_categoryCompletedEventArgs> mc_project_delete_categoryCompleted {
            add {
                System.EventHandler<mc_project_delete_categoryCompletedEventArgs> original;
                System.EventHandler<mc_project_delete_categoryCompletedEventArgs> updated;
                do
                {
                    original = bi;
                    updated = ((System.EventHandler<mc_project_delete_categoryCompletedEventArgs>)(System.Delegate.Combine(original, value)));
                }
                while ((object)System.Threading.Interlocked.CompareExchange<System.EventHandler<mc_project_delete_categoryCompletedEventArgs>>(ref bi, updated, original) != (object)original);
            }
            remove {
                System.EventHandler<mc_project_delete_categoryCompletedEventArgs> original;
                System.EventHandler<mc_project_delete_categoryCompletedEventArgs> updated;
                do
                {
                    original = bi;
                    updated = ((System.EventHandler<mc_project_delete_categoryCompletedEventArgs>)(System.Delegate.Remove(original, value)));
                }
                while ((object)System.Threading.Interlocked.CompareExchange<System.EventHandler<mc_project_delete_categoryCompletedEventArgs>>(ref bi, updated, original) != (object)original);
            }
        }

        /// <summary>
        /// Same pattern for the category-rename event.
        /// </summary>
        public event System.EventHandler<mc_project_rename_category_by_nameCompletedEventArgs> mc_project_rename_category_by_nameCompleted {
            add {
                System.EventHandler<mc_project_rename_category_by_nameCompletedEventArgs> original;
                System.EventHandler<mc_project_rename_category_by_nameCompletedEventArgs> updated;
                do
                {
                    original = bj;
                    updated = ((System.EventHandler<mc_project_rename_category_by_nameCompletedEventArgs>)(System.Delegate.Combine(original, value)));
                }
                while ((object)System.Threading.Interlocked.CompareExchange<System.EventHandler<mc_project_rename_category_by_nameCompletedEventArgs>>(ref bj, updated, original) != (object)original);
            }
            remove {
                System.EventHandler<mc_project_rename_category_by_nameCompletedEventArgs> original;
                System.EventHandler<mc_project_rename_category_by_nameCompletedEventArgs> updated;
                do
                {
                    original = bj;
                    updated = ((System.EventHandler<mc_project_rename_category_by_nameCompletedEventArgs>)(System.Delegate.Remove(original, value)));
                }
                while ((object)System.Threading.Interlocked.CompareExchange<System.EventHandler<mc_project_rename_category_by_nameCompletedEventArgs>>(ref bj, updated, original) != (object)original);
            }
        }

        /// <summary>
        /// Same pattern for the project-versions event.
        /// </summary>
        public event System.EventHandler<mc_project_get_versionsCompletedEventArgs> mc_project_get_versionsCompleted {
            add {
                System.EventHandler<mc_project_get_versionsCompletedEventArgs> original;
                System.EventHandler<mc_project_get_versionsCompletedEventArgs> updated;
                do
                {
                    original = bk;
                    updated = ((System.EventHandler<mc_project_get_versionsCompletedEventArgs>)(System.Delegate.Combine(original, value)));
                }
                while ((object)System.Threading.Interlocked.CompareExchange<System.EventHandler<mc_project_get_versionsCompletedEventArgs>>(ref bk, updated, original) != (object)original);
            }
            remove {
                System.EventHandler<mc_project_get_versionsCompletedEventArgs> original;
                System.EventHandler<mc_project_get_versionsCompletedEventArgs> updated;
                do
                {
                    original = bk;
                    updated = ((System.EventHandler<mc_project_get_versionsCompletedEventArgs>)(System.Delegate.Remove(original, value)));
                }
                while ((object)System.Threading.Interlocked.CompareExchange<System.EventHandler<mc_project_get_versionsCompletedEventArgs>>(ref bk, updated, original) != (object)original);
            }
        }

        /// <summary>
        /// Same pattern for the version-add event. As with every event above, a handler added here
        /// stays reachable through the field until it is removed.
        /// </summary>
        public event System.EventHandler<mc_project_version_addCompletedEventArgs> mc_project_version_addCompleted {
            add {
                System.EventHandler<mc_project_version_addCompletedEventArgs> original;
                System.EventHandler<mc_project_version_addCompletedEventArgs> updated;
                do
                {
                    original = bl;
                    updated = ((System.EventHandler<mc_project_version_addCompletedEventArgs>)(System.Delegate.Combine(original, value)));
                }
                while ((object)System.Threading.Interlocked.CompareExchange<System.EventHandler<mc_project_version_addCompletedEventArgs>>(ref bl, updated, original) != (object)original);
            }
            remove {
                System.EventHandler<mc_project_version_addCompletedEventArgs> original;
                System.EventHandler<mc_project_version_addCompletedEventArgs> updated;
                do
                {
                    original = bl;
                    // The same instance must be passed to remove as was passed to add. Building an
                    // equal handler from the same target and method also matches, because delegate
                    // equality compares target and method.
                    updated = ((System.EventHandler<mc_project_version_addCompletedEventArgs>)(System.Delegate.Remove(original, value)));
                }
                while ((object)System.Threading.Interlocked.CompareExchange<System.EventHandler<mc_project_version_addCompletedEventArgs>>(ref bl, updated, original) != (object)original);
            }
        }
    }
}
