/*
 * Declares the server data service for the ApplicationData model. Its nested DetailsClass binds
 * hook methods to three entity sets (Categories, People and ManyToManies), to SaveChanges and to
 * nine queries, three for each set. Each static readonly entry field pairs a name string with
 * delegates to the methods after it, so that name and the argument order are what give each method
 * its role. Every hook gets the service as d, through which code in the nested class can reach the
 * private Application and DataWorkspace properties, but no hook reads d. Because DetailsClass has
 * an explicit static constructor, its entries are built when that class is first used.
 */
namespace LightSwitchApplication
{
    #region ApplicationData

    /// <summary>
    /// Data service for the ApplicationData model. The entity set and operation hooks in
    /// DetailsClass take this type as their first argument, so they can reach it.
    /// </summary>
    public sealed class ApplicationDataService : ApplicationData
    {
        //
        // Constructor
        //
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        public ApplicationDataService()
        {
        }

        //
        // Non-inherited properties
        //
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        private Application Application
        {
            // Resolves on every access rather than caching, so it always reflects the application
            // the framework considers current.
            get { return Application.Current; }
        }

        /// <summary>
        /// Workspace that owns this service. It is reached through the typed details so that code
        /// here can query other data sources in the same unit of work.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        private DataWorkspace DataWorkspace
        {
            // Details is cast to the generic DataServiceDetails to expose DataWorkspace, and then
            // to the generated DataWorkspace type. This fails if the details object is not of that
            // generic type.
            get { return (DataWorkspace)((Microsoft.LightSwitch.Details.Framework.Base.DataServiceDetails<ApplicationData, ApplicationData.DetailsClass>)this.Details).DataWorkspace; }
        }

        //
        // ApplicationData details
        //
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static class DetailsClass
        {
            //
            // Entity set entries
            //
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly Microsoft.LightSwitch.Details.Framework.Server.EntitySetEntry<ApplicationDataService,Category> __CategoriesEntry =
                new Microsoft.LightSwitch.Details.Framework.Server.EntitySetEntry<ApplicationDataService,Category>(
                    "Categories",
                    __Categories_CanInsert,
                    __Categories_CanUpdate,
                    __Categories_CanDelete,
                    __Categories_CanRead,
                    __Categories_Inserting,
                    __Categories_Inserted,
                    __Categories_Updating,
                    __Categories_Updated,
                    __Categories_Deleting,
                    __Categories_Deleted,
                    __Categories_Validate);

            /// <summary>
            /// Every Can* check on the three entity sets returns true. Inserting, updating,
            /// deleting and reading are therefore never refused for any caller. Returning false
            /// here would block that action for the whole set.
            /// </summary>
            private static bool __Categories_CanInsert(ApplicationDataService d)
            {
                // The answer is a constant because d is never read, so every request and every
                // user gets the same true. A condition put into result here, such as one based on
                // d, would become the single point that decides inserts into Categories.
                bool result = true;
                return result;
            }

            /// <summary>
            /// CanInsert, CanUpdate, CanDelete and CanRead share one signature, so swapping two of
            /// them in the __CategoriesEntry argument list would still compile. Only their position
            /// there makes this the update check.
            /// </summary>
            private static bool __Categories_CanUpdate(ApplicationDataService d)
            {
                bool result = true;
                return result;
            }

            /// <summary>
            /// Deleting a Category is allowed without looking at the People or ManyToManies sets,
            /// because nothing in this class links the checks of the three sets.
            /// </summary>
            private static bool __Categories_CanDelete(ApplicationDataService d)
            {
                bool result = true;
                return result;
            }

            /// <summary>
            /// Read permission at the set level is fixed at true here. Each Categories query
            /// further down answers its own CanExecute separately by passing r through, so the two
            /// kinds of check live in different methods.
            /// </summary>
            private static bool __Categories_CanRead(ApplicationDataService d)
            {
                bool result = true;
                return result;
            }

            /// <summary>
            /// The Inserting, Updating and Deleting hooks run before each change is saved, and the
            /// matching -ed hooks run after it. They are all empty, so changes are stored as
            /// submitted.
            /// </summary>
            private static void __Categories_Inserting(ApplicationDataService d, Category e)
            {
            }

            /// <summary>
            /// This hook has the same parameter types as its siblings, so its role comes only from
            /// being passed to the Categories entry right after Inserting.
            /// </summary>
            private static void __Categories_Inserted(ApplicationDataService d, Category e)
            {
            }

            /// <summary>
            /// e holds the Category as it is about to be updated, and because the body is empty no
            /// field is rewritten before the update goes ahead.
            /// </summary>
            private static void __Categories_Updating(ApplicationDataService d, Category e)
            {
            }

            private static void __Categories_Updated(ApplicationDataService d, Category e)
            {
            }

            /// <summary>
            /// A rule that must stop a Category from being removed belongs here or in Validate,
            /// because the -ed hook runs only after the delete has happened.
            /// </summary>
            private static void __Categories_Deleting(ApplicationDataService d, Category e)
            {
            }

            /// <summary>
            /// After a Category is removed, this method touches no row in People or ManyToManies.
            /// </summary>
            private static void __Categories_Deleted(ApplicationDataService d, Category e)
            {
            }

            /// <summary>
            /// Validation adds no errors to the results builder r. Only the checks the framework
            /// applies from the model are enforced.
            /// </summary>
            private static void __Categories_Validate(ApplicationDataService d, Category e, Microsoft.LightSwitch.EntitySetValidationResultsBuilder r)
            {
            }

            //
            // Entity set entries
            //
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly Microsoft.LightSwitch.Details.Framework.Server.EntitySetEntry<ApplicationDataService,Person> __PeopleEntry =
                new Microsoft.LightSwitch.Details.Framework.Server.EntitySetEntry<ApplicationDataService,Person>(
                    "People",
                    __People_CanInsert,
                    __People_CanUpdate,
                    __People_CanDelete,
                    __People_CanRead,
                    __People_Inserting,
                    __People_Inserted,
                    __People_Updating,
                    __People_Updated,
                    __People_Deleting,
                    __People_Deleted,
                    __People_Validate);

            /// <summary>
            /// People follows the same rule as Categories: every permission check returns true.
            /// </summary>
            private static bool __People_CanInsert(ApplicationDataService d)
            {
                // As with Categories, d goes unread and the result is the constant true, so all
                // four Person checks give the same answer to every caller.
                bool result = true;
                return result;
            }

            private static bool __People_CanUpdate(ApplicationDataService d)
            {
                bool result = true;
                return result;
            }

            private static bool __People_CanDelete(ApplicationDataService d)
            {
                bool result = true;
                return result;
            }

            private static bool __People_CanRead(ApplicationDataService d)
            {
                bool result = true;
                return result;
            }

            /// <summary>
            /// Before a Person is stored, e is neither altered nor checked here, so it is written
            /// with exactly the values supplied.
            /// </summary>
            private static void __People_Inserting(ApplicationDataService d, Person e)
            {
            }

            private static void __People_Inserted(ApplicationDataService d, Person e)
            {
            }

            /// <summary>
            /// e carries the Person with its pending edits, and no field is adjusted before the
            /// update.
            /// </summary>
            private static void __People_Updating(ApplicationDataService d, Person e)
            {
            }

            private static void __People_Updated(ApplicationDataService d, Person e)
            {
            }

            /// <summary>
            /// No check is made here before a Person is deleted, and the ManyToManies set is not
            /// consulted.
            /// </summary>
            private static void __People_Deleting(ApplicationDataService d, Person e)
            {
            }

            private static void __People_Deleted(ApplicationDataService d, Person e)
            {
            }

            /// <summary>
            /// Nothing is added to r here, so a Person passes any validation beyond the model's
            /// own.
            /// </summary>
            private static void __People_Validate(ApplicationDataService d, Person e, Microsoft.LightSwitch.EntitySetValidationResultsBuilder r)
            {
            }

            //
            // Entity set entries
            //
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly Microsoft.LightSwitch.Details.Framework.Server.EntitySetEntry<ApplicationDataService,ManyToMany> __ManyToManiesEntry =
                new Microsoft.LightSwitch.Details.Framework.Server.EntitySetEntry<ApplicationDataService,ManyToMany>(
                    "ManyToManies",
                    __ManyToManies_CanInsert,
                    __ManyToManies_CanUpdate,
                    __ManyToManies_CanDelete,
                    __ManyToManies_CanRead,
                    __ManyToManies_Inserting,
                    __ManyToManies_Inserted,
                    __ManyToManies_Updating,
                    __ManyToManies_Updated,
                    __ManyToManies_Deleting,
                    __ManyToManies_Deleted,
                    __ManyToManies_Validate);

            /// <summary>
            /// The link set ManyToManies is likewise open to every action.
            /// </summary>
            private static bool __ManyToManies_CanInsert(ApplicationDataService d)
            {
                // Each entry has its own delegates, so this link set stays open even if the checks
                // on Categories or People are tightened. Restricting one set does not restrict the
                // others.
                bool result = true;
                return result;
            }

            private static bool __ManyToManies_CanUpdate(ApplicationDataService d)
            {
                bool result = true;
                return result;
            }

            private static bool __ManyToManies_CanDelete(ApplicationDataService d)
            {
                bool result = true;
                return result;
            }

            /// <summary>
            /// With CanRead true on all three sets, any row of any set can be read as far as these
            /// set-level checks are concerned.
            /// </summary>
            private static bool __ManyToManies_CanRead(ApplicationDataService d)
            {
                bool result = true;
                return result;
            }

            /// <summary>
            /// No value of the new link row is checked or filled in before it is stored.
            /// </summary>
            private static void __ManyToManies_Inserting(ApplicationDataService d, ManyToMany e)
            {
            }

            private static void __ManyToManies_Inserted(ApplicationDataService d, ManyToMany e)
            {
            }

            private static void __ManyToManies_Updating(ApplicationDataService d, ManyToMany e)
            {
            }

            private static void __ManyToManies_Updated(ApplicationDataService d, ManyToMany e)
            {
            }

            private static void __ManyToManies_Deleting(ApplicationDataService d, ManyToMany e)
            {
            }

            /// <summary>
            /// After a link row is deleted, nothing else is removed or updated here.
            /// </summary>
            private static void __ManyToManies_Deleted(ApplicationDataService d, ManyToMany e)
            {
            }

            /// <summary>
            /// No extra check is made on the link, so the only rules it has to meet are those the
            /// model itself enforces.
            /// </summary>
            private static void __ManyToManies_Validate(ApplicationDataService d, ManyToMany e, Microsoft.LightSwitch.EntitySetValidationResultsBuilder r)
            {
            }

            //
            // Implicit operation entries
            //
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly Microsoft.LightSwitch.Details.Framework.Server.OperationEntry<ApplicationDataService> __SaveChangesEntry =
                new Microsoft.LightSwitch.Details.Framework.Server.OperationEntry<ApplicationDataService>(
                    "SaveChanges",
                    __SaveChanges_CanExecute,
                    __SaveChanges_Executing,
                    __SaveChanges_Executed,
                    __SaveChanges_Failed);

            /// <summary>
            /// This passes through the framework's own decision r unchanged. SaveChanges is refused
            /// only when the framework would refuse it anyway.
            /// </summary>
            private static bool __SaveChanges_CanExecute(ApplicationDataService d, bool r)
            {
                // r is passed back untouched. If the framework hands in false, false is returned
                // and the save is refused; if it hands in true, true is returned and the save goes
                // ahead.
                return r;
            }

            /// <summary>
            /// args is the argument array of the operation. Because it is never read, this hook
            /// makes no assumption about its length or contents.
            /// </summary>
            private static void __SaveChanges_Executing(ApplicationDataService d, object[] args)
            {
            }

            /// <summary>
            /// The body is empty, so no work follows the save in this class.
            /// </summary>
            private static void __SaveChanges_Executed(ApplicationDataService d, object[] args)
            {
            }

            /// <summary>
            /// Failures are not handled here, so the exception ex continues on the framework's
            /// error path.
            /// </summary>
            private static void __SaveChanges_Failed(ApplicationDataService d, object[] args, System.Exception ex)
            {
            }

            //
            // Query operation entries
            //
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly Microsoft.LightSwitch.Details.Framework.Server.QueryOperationEntry<ApplicationDataService,Category> __Categories_SingleEntry =
                new Microsoft.LightSwitch.Details.Framework.Server.QueryOperationEntry<ApplicationDataService,Category>(
                    "Categories_Single",
                    __Categories_Single_CanExecute,
                    __Categories_Single_Executing,
                    __Categories_Single_Executed,
                    __Categories_Single_Failed,
                    __Categories_Single_PreprocessQuery);

            /// <summary>
            /// Each query's CanExecute returns the incoming r as it is. Permission for that query
            /// is left to the framework's default.
            /// </summary>
            private static bool __Categories_Single_CanExecute(ApplicationDataService d, bool r)
            {
                // Returning r leaves the decision as it was received. For example, r = false
                // returns false and the Categories_Single query is refused, while r = true lets it
                // run.
                return r;
            }

            /// <summary>
            /// The Executing, Executed and Failed hooks of every query below take an args array
            /// like the one PreprocessQuery indexes into, but none of them reads it.
            /// </summary>
            private static void __Categories_Single_Executing(ApplicationDataService d, object[] args)
            {
            }

            private static void __Categories_Single_Executed(ApplicationDataService d, object[] args)
            {
            }

            /// <summary>
            /// ex arrives here with the failure, and because the body is empty it is neither logged
            /// nor replaced.
            /// </summary>
            private static void __Categories_Single_Failed(ApplicationDataService d, object[] args, System.Exception ex)
            {
            }

            /// <summary>
            /// For the single-item queries, args[1] holds the query to be shaped, and it is
            /// returned without an added filter. Reading any other index here would break the cast
            /// or filter the wrong value.
            /// </summary>
            private static global::System.Linq.IQueryable __Categories_Single_PreprocessQuery(ApplicationDataService d, object[] args)
            {
                // The cast needs args[1] to be an IQueryable of Category. A null in that slot
                // passes through, because casting null succeeds.
                global::System.Linq.IQueryable<Category> result = ((global::System.Linq.IQueryable<Category>)(args[1]));
                // The typed IQueryable<Category> is returned through the non-generic IQueryable
                // return type. A Where added to result before this line would narrow what
                // Categories_Single can find; without one, the whole source query is handed back.
                return result;
            }

            //
            // Query operation entries
            //
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly Microsoft.LightSwitch.Details.Framework.Server.QueryOperationEntry<ApplicationDataService,Category> __Categories_SingleOrDefaultEntry =
                new Microsoft.LightSwitch.Details.Framework.Server.QueryOperationEntry<ApplicationDataService,Category>(
                    "Categories_SingleOrDefault",
                    __Categories_SingleOrDefault_CanExecute,
                    __Categories_SingleOrDefault_Executing,
                    __Categories_SingleOrDefault_Executed,
                    __Categories_SingleOrDefault_Failed,
                    __Categories_SingleOrDefault_PreprocessQuery);

            /// <summary>
            /// This uses the same pass-through as Categories_Single, so the framework's r is the
            /// whole answer.
            /// </summary>
            private static bool __Categories_SingleOrDefault_CanExecute(ApplicationDataService d, bool r)
            {
                return r;
            }

            /// <summary>
            /// Like every Executing hook in this class, this one is empty, so the query starts with
            /// no side work.
            /// </summary>
            private static void __Categories_SingleOrDefault_Executing(ApplicationDataService d, object[] args)
            {
            }

            private static void __Categories_SingleOrDefault_Executed(ApplicationDataService d, object[] args)
            {
            }

            private static void __Categories_SingleOrDefault_Failed(ApplicationDataService d, object[] args, System.Exception ex)
            {
            }

            private static global::System.Linq.IQueryable __Categories_SingleOrDefault_PreprocessQuery(ApplicationDataService d, object[] args)
            {
                // This reads args[1], like the Single query. An args with fewer than two elements
                // throws IndexOutOfRangeException here, and a query over another element type
                // throws InvalidCastException, because the cast is not checked first.
                global::System.Linq.IQueryable<Category> result = ((global::System.Linq.IQueryable<Category>)(args[1]));
                return result;
            }

            //
            // Query operation entries
            //
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly Microsoft.LightSwitch.Details.Framework.Server.QueryOperationEntry<ApplicationDataService,Category> __Categories_AllEntry =
                new Microsoft.LightSwitch.Details.Framework.Server.QueryOperationEntry<ApplicationDataService,Category>(
                    "Categories_All",
                    __Categories_All_CanExecute,
                    __Categories_All_Executing,
                    __Categories_All_Executed,
                    __Categories_All_Failed,
                    __Categories_All_PreprocessQuery);

            /// <summary>
            /// Categories_All also returns r unchanged, so listing all categories is gated only by
            /// the value the framework passes in.
            /// </summary>
            private static bool __Categories_All_CanExecute(ApplicationDataService d, bool r)
            {
                return r;
            }

            private static void __Categories_All_Executing(ApplicationDataService d, object[] args)
            {
            }

            private static void __Categories_All_Executed(ApplicationDataService d, object[] args)
            {
            }

            private static void __Categories_All_Failed(ApplicationDataService d, object[] args, System.Exception ex)
            {
            }

            private static global::System.Linq.IQueryable __Categories_All_PreprocessQuery(ApplicationDataService d, object[] args)
            {
                // The All query takes no key, so the source query is at args[0] instead of
                // args[1].
                global::System.Linq.IQueryable<Category> result = ((global::System.Linq.IQueryable<Category>)(args[0]));
                // Because nothing filters result, Categories_All yields every Category the source
                // query yields. A filter added here would apply to the whole list.
                return result;
            }

            //
            // Query operation entries
            //
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly Microsoft.LightSwitch.Details.Framework.Server.QueryOperationEntry<ApplicationDataService,Person> __People_SingleEntry =
                new Microsoft.LightSwitch.Details.Framework.Server.QueryOperationEntry<ApplicationDataService,Person>(
                    "People_Single",
                    __People_Single_CanExecute,
                    __People_Single_Executing,
                    __People_Single_Executed,
                    __People_Single_Failed,
                    __People_Single_PreprocessQuery);

            /// <summary>
            /// The People queries pass r through in the same way as the Category queries.
            /// </summary>
            private static bool __People_Single_CanExecute(ApplicationDataService d, bool r)
            {
                return r;
            }

            private static void __People_Single_Executing(ApplicationDataService d, object[] args)
            {
            }

            private static void __People_Single_Executed(ApplicationDataService d, object[] args)
            {
            }

            /// <summary>
            /// A failing People_Single query leaves ex unhandled here.
            /// </summary>
            private static void __People_Single_Failed(ApplicationDataService d, object[] args, System.Exception ex)
            {
            }

            private static global::System.Linq.IQueryable __People_Single_PreprocessQuery(ApplicationDataService d, object[] args)
            {
                // Same layout as the Category single query: the query sits at args[1] and is
                // returned unfiltered.
                global::System.Linq.IQueryable<Person> result = ((global::System.Linq.IQueryable<Person>)(args[1]));
                // The query returned is the one received, so People_Single can find any Person the
                // source query contains.
                return result;
            }

            //
            // Query operation entries
            //
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly Microsoft.LightSwitch.Details.Framework.Server.QueryOperationEntry<ApplicationDataService,Person> __People_SingleOrDefaultEntry =
                new Microsoft.LightSwitch.Details.Framework.Server.QueryOperationEntry<ApplicationDataService,Person>(
                    "People_SingleOrDefault",
                    __People_SingleOrDefault_CanExecute,
                    __People_SingleOrDefault_Executing,
                    __People_SingleOrDefault_Executed,
                    __People_SingleOrDefault_Failed,
                    __People_SingleOrDefault_PreprocessQuery);

            /// <summary>
            /// Permission for People_SingleOrDefault likewise rests entirely on the incoming r.
            /// </summary>
            private static bool __People_SingleOrDefault_CanExecute(ApplicationDataService d, bool r)
            {
                return r;
            }

            private static void __People_SingleOrDefault_Executing(ApplicationDataService d, object[] args)
            {
            }

            private static void __People_SingleOrDefault_Executed(ApplicationDataService d, object[] args)
            {
            }

            private static void __People_SingleOrDefault_Failed(ApplicationDataService d, object[] args, System.Exception ex)
            {
            }

            private static global::System.Linq.IQueryable __People_SingleOrDefault_PreprocessQuery(ApplicationDataService d, object[] args)
            {
                // As with the other single-item queries, index 1 is read. An args with only one
                // element throws IndexOutOfRangeException before the cast is attempted.
                global::System.Linq.IQueryable<Person> result = ((global::System.Linq.IQueryable<Person>)(args[1]));
                return result;
            }

            //
            // Query operation entries
            //
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly Microsoft.LightSwitch.Details.Framework.Server.QueryOperationEntry<ApplicationDataService,Person> __People_AllEntry =
                new Microsoft.LightSwitch.Details.Framework.Server.QueryOperationEntry<ApplicationDataService,Person>(
                    "People_All",
                    __People_All_CanExecute,
                    __People_All_Executing,
                    __People_All_Executed,
                    __People_All_Failed,
                    __People_All_PreprocessQuery);

            private static bool __People_All_CanExecute(ApplicationDataService d, bool r)
            {
                return r;
            }

            private static void __People_All_Executing(ApplicationDataService d, object[] args)
            {
            }

            private static void __People_All_Executed(ApplicationDataService d, object[] args)
            {
            }

            private static void __People_All_Failed(ApplicationDataService d, object[] args, System.Exception ex)
            {
            }

            private static global::System.Linq.IQueryable __People_All_PreprocessQuery(ApplicationDataService d, object[] args)
            {
                // For this key-less list query, the source query is at args[0].
                global::System.Linq.IQueryable<Person> result = ((global::System.Linq.IQueryable<Person>)(args[0]));
                // Left unfiltered, People_All returns every Person in the source query. An empty
                // args would already have thrown on the args[0] read above.
                return result;
            }

            //
            // Query operation entries
            //
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly Microsoft.LightSwitch.Details.Framework.Server.QueryOperationEntry<ApplicationDataService,ManyToMany> __ManyToManies_SingleEntry =
                new Microsoft.LightSwitch.Details.Framework.Server.QueryOperationEntry<ApplicationDataService,ManyToMany>(
                    "ManyToManies_Single",
                    __ManyToManies_Single_CanExecute,
                    __ManyToManies_Single_Executing,
                    __ManyToManies_Single_Executed,
                    __ManyToManies_Single_Failed,
                    __ManyToManies_Single_PreprocessQuery);

            /// <summary>
            /// The link queries follow the same pattern as the Category and People queries, with r
            /// returned untouched.
            /// </summary>
            private static bool __ManyToManies_Single_CanExecute(ApplicationDataService d, bool r)
            {
                return r;
            }

            private static void __ManyToManies_Single_Executing(ApplicationDataService d, object[] args)
            {
            }

            private static void __ManyToManies_Single_Executed(ApplicationDataService d, object[] args)
            {
            }

            /// <summary>
            /// Failures of this link query also leave ex unhandled here.
            /// </summary>
            private static void __ManyToManies_Single_Failed(ApplicationDataService d, object[] args, System.Exception ex)
            {
            }

            private static global::System.Linq.IQueryable __ManyToManies_Single_PreprocessQuery(ApplicationDataService d, object[] args)
            {
                // The link single query reads args[1] as well. Every row of the set remains
                // reachable.
                global::System.Linq.IQueryable<ManyToMany> result = ((global::System.Linq.IQueryable<ManyToMany>)(args[1]));
                // The query is returned unfiltered, as in every single-item query in this class.
                return result;
            }

            //
            // Query operation entries
            //
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly Microsoft.LightSwitch.Details.Framework.Server.QueryOperationEntry<ApplicationDataService,ManyToMany> __ManyToManies_SingleOrDefaultEntry =
                new Microsoft.LightSwitch.Details.Framework.Server.QueryOperationEntry<ApplicationDataService,ManyToMany>(
                    "ManyToManies_SingleOrDefault",
                    __ManyToManies_SingleOrDefault_CanExecute,
                    __ManyToManies_SingleOrDefault_Executing,
                    __ManyToManies_SingleOrDefault_Executed,
                    __ManyToManies_SingleOrDefault_Failed,
                    __ManyToManies_SingleOrDefault_PreprocessQuery);

            /// <summary>
            /// ManyToManies_SingleOrDefault defers to r exactly as its Single counterpart does.
            /// </summary>
            private static bool __ManyToManies_SingleOrDefault_CanExecute(ApplicationDataService d, bool r)
            {
                return r;
            }

            private static void __ManyToManies_SingleOrDefault_Executing(ApplicationDataService d, object[] args)
            {
            }

            private static void __ManyToManies_SingleOrDefault_Executed(ApplicationDataService d, object[] args)
            {
            }

            private static void __ManyToManies_SingleOrDefault_Failed(ApplicationDataService d, object[] args, System.Exception ex)
            {
            }

            private static global::System.Linq.IQueryable __ManyToManies_SingleOrDefault_PreprocessQuery(ApplicationDataService d, object[] args)
            {
                // This reads args[1]. If args[1] holds something other than an
                // IQueryable<ManyToMany>, the cast fails; if it is null, null is returned.
                global::System.Linq.IQueryable<ManyToMany> result = ((global::System.Linq.IQueryable<ManyToMany>)(args[1]));
                return result;
            }

            //
            // Query operation entries
            //
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            private static readonly Microsoft.LightSwitch.Details.Framework.Server.QueryOperationEntry<ApplicationDataService,ManyToMany> __ManyToManies_AllEntry =
                new Microsoft.LightSwitch.Details.Framework.Server.QueryOperationEntry<ApplicationDataService,ManyToMany>(
                    "ManyToManies_All",
                    __ManyToManies_All_CanExecute,
                    __ManyToManies_All_Executing,
                    __ManyToManies_All_Executed,
                    __ManyToManies_All_Failed,
                    __ManyToManies_All_PreprocessQuery);

            /// <summary>
            /// The list query over link rows is gated only by the r it receives.
            /// </summary>
            private static bool __ManyToManies_All_CanExecute(ApplicationDataService d, bool r)
            {
                return r;
            }

            private static void __ManyToManies_All_Executing(ApplicationDataService d, object[] args)
            {
            }

            private static void __ManyToManies_All_Executed(ApplicationDataService d, object[] args)
            {
            }

            private static void __ManyToManies_All_Failed(ApplicationDataService d, object[] args, System.Exception ex)
            {
            }

            private static global::System.Linq.IQueryable __ManyToManies_All_PreprocessQuery(ApplicationDataService d, object[] args)
            {
                // For this key-less list query, the query is at args[0] and is returned as it was
                // received.
                global::System.Linq.IQueryable<ManyToMany> result = ((global::System.Linq.IQueryable<ManyToMany>)(args[0]));
                // Returned as received, ManyToManies_All lists every link row in the source query.
                // None of the nine PreprocessQuery methods narrows its query.
                return result;
            }

            //
            // Static constructor
            //
            static DetailsClass() { }
        }
    }

    #endregion
}
