/*
 * In-memory doubles for testing the standard-view presenters without Windows Forms or a database.
 * FakeView implements every standard view interface as plain fields, and FakeLoader plays each
 * dialog by running the next queued script action. MemorySource keeps versioned copies of Item, so
 * the optimistic-concurrency and referenced-delete paths can be triggered. The Item presenters
 * subclass the real generic presenters and only fill or read a FakeView. Harness wires them
 * through a service container, a command manager and a presenter manager, then shows the master
 * screen so tests act through its list events. MemoryAssignments and ItemAssign do the same for
 * the assign dialog.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Data.Validation;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Tests.StandardView
{
    /// <summary>
    /// Minimal entity: beside Name it relies on the ID, Version and State it inherits from Entity.
    /// </summary>
    public class Item : Entity
    {
        public string Name { get; set; }
    }

    /// <summary>One fake for every standard view: a list of rows with a focused one, and a text box.</summary>
    public class FakeView : IListView, IDetailsView, IAddView, IEditView, IOptimisticConcurrencyView, IAssignView, IMasterDetailsView
    {
        /// <summary>
        /// Rows and Focused stand in for a grid; Focused is an index into Rows and is -1 when
        /// nothing is focused.
        /// </summary>
        public List<Item> Rows = new List<Item>();
        public int Focused = -1;
        public string Text;
        /// <summary>
        /// Every ShowQueryMessage returns this, so a test decides confirmation questions by setting
        /// it beforehand.
        /// </summary>
        public bool Answer = true;
        public string Error;
        public ValidationResult Validation;
        public Item Shown;
        /// <summary>
        /// Keyed by CommandCode; the last SetCommandState call for a code wins.
        /// </summary>
        public Dictionary<int, CommandState> States = new Dictionary<int, CommandState>();
        /// <summary>
        /// Only views built by FakeLoader.LoadDocument get these; dialog views leave them null.
        /// </summary>
        public FakeView List, Details;

        public object Identifier { get; set; }
        public string Caption { get; set; }
        public Image Image { get; set; }
        public object EventsHandler { get; set; }
        public string GridColumnNameCaption { get; set; }
        public string GridColumnDescriptionCaption { get; set; }
        public string ButtonOkText { get; set; }
        public string ButtonCancelText { get; set; }
        public IListView ListView => List;
        public IDetailsView DetailsView => Details;
        public IView CurrentTabDetailsView => Details;

        /// <summary>
        /// Reports the focus change to the presenter, as a real grid would; EventsHandler must
        /// already be set.
        /// </summary>
        public void Select(int index)
        {
            Focused = index;
            ((IListViewEvents)EventsHandler).OnSelectedRowChanged();
        }

        public void ClearControls() => Shown = null;
        public void ShowError(string message) => Error = message;
        public void HideError() => Error = null;
        public void HideInfo() { }
        public void SetCommandState(ICommand command, CommandState commandState) => States[command.CommandCode] = commandState;
        /// <summary>
        /// Returns -7000 when nothing is focused, a value that can never match a MemorySource ID,
        /// since those start at 1.
        /// </summary>
        public object GetSelectedRowId() => Focused < 0 ? -7000 : Rows[Focused].ID;
        /// <summary>
        /// Returns every row, because the fake has no separate multi-selection.
        /// </summary>
        public object[] GetSelectedRowIds() => Rows.Select(r => (object)r.ID).ToArray();
        /// <summary>
        /// Replaces the focused row in place, so Focused must be a valid index.
        /// </summary>
        public void UpdateSelectedRow(object data) => Rows[Focused] = (Item)data;
        public void AddRowAndSelectIt(object data) { Rows.Add((Item)data); Select(Rows.Count - 1); }
        /// <summary>
        /// After removal, focus moves to the last row, or to -1 when the list becomes empty, and
        /// the presenter is notified.
        /// </summary>
        public void RemoveSelectedRow() { Rows.RemoveAt(Focused); Select(Rows.Count - 1); }
        /// <summary>
        /// Sets the focused row's State to 4 in place of showing a message.
        /// </summary>
        public void ShowSelectedRowInfoDeletedByAnotherUser() => Rows[Focused].State = 4;
        public bool ShowQueryMessage(string message) => Answer;
        public void ShowValidatingErrors(ValidationResult validationResult) => Validation = validationResult;
        /// <summary>
        /// The fake has no child views.
        /// </summary>
        public IView GetChildView(Type viewType) => null;
        public void SetListVisible(bool visible) { }
        public void DisableAdditionalDetailsViews() { }
        public void EnableAdditionalDetailsViews() { }
    }

    /// <summary>Shows each dialog by running the next scripted user action on its presenter.</summary>
    public class FakeLoader : IViewLoader
    {
        /// <summary>
        /// Result callbacks of open dialogs, kept as a stack so a dialog opened from another dialog
        /// is closed first.
        /// </summary>
        private readonly Stack<DialogResultCallback> _callbacks = new Stack<DialogResultCallback>();
        /// <summary>
        /// One action per dialog, in opening order; opening a dialog with an empty queue makes
        /// Dequeue throw.
        /// </summary>
        public readonly Queue<Action<FakeView, IBaseViewPresenter>> Script = new Queue<Action<FakeView, IBaseViewPresenter>>();
        public IServiceProvider Services;

        public void LoadDocument(IBaseViewPresenter viewPresenter)
        {
            // Documents get nested list and details fakes, so master-details presenters can reach
            // both.
            viewPresenter.View = new FakeView { List = new FakeView(), Details = new FakeView() };
            Loaded(viewPresenter);
        }

        public void BringViewToFront(IBaseViewPresenter viewPresenter) { }
        public void LoadToolView(IBaseViewPresenter viewPresenter) { }
        public void LoadFloatView(IBaseViewPresenter viewController) { }
        public void CloseView(IBaseViewPresenter viewPresenter) { }
        public void ShowSplashScreen(Dratara.Infrastructure.Licensing.LicenseInfo licenseInfo) { }
        public void CloseSplashScreen() { }
        public void SetSplashScreenInfoText(string text) { }
        public void SetSplashScreenProductVersion(string productVersion) { }
        public void SetSplashScreenRelaseVersion(string releaseVersion) { }
        public void SetSplashScreenRegisteredForInfo(string registeredFor) { }
        public void SetSplashScreenProductInfo(string productInf) { }
        public void ShowAboutView(IBaseView parentView, string productVersion, string configurationFormatVersion, string productDescription, string registeredFor, string copyright, string releaseDate) { }
        public void ShowAlertView(string caption, string text, Image image) { }

        /// <summary>
        /// Pushes the callback, attaches and loads a fresh view, then runs the script
        /// synchronously. When the action closes the dialog through its presenter, CloseViewDialog
        /// runs before this method returns.
        /// </summary>
        public void LoadViewDialog(IBaseViewPresenter viewPresenter, DialogResultCallback resultCallback)
        {
            _callbacks.Push(resultCallback);
            var view = new FakeView();
            viewPresenter.View = view;
            Loaded(viewPresenter);
            Script.Dequeue()(view, viewPresenter);
        }

        public void CloseViewDialog(IBaseViewPresenter viewPresenter, object dialogResult)
        {
            // The result callback runs before OnClosing and OnClosed, so the caller handles the
            // result while the dialog presenter is still open.
            _callbacks.Pop()(dialogResult);
            var events = (IBaseViewEvents)viewPresenter;
            events.OnClosing();
            events.OnClosed();
        }

        /// <summary>
        /// Raises OnLoading, then OnLoaded, on the presenter.
        /// </summary>
        private static void Loaded(IBaseViewPresenter viewPresenter)
        {
            var events = (IBaseViewEvents)viewPresenter;
            events.OnLoading();
            events.OnLoaded();
        }
    }

    /// <summary>Records kept as copies, with versions; rows listed in Referenced cannot be deleted.</summary>
    public class MemorySource : IEntityDataSource<Item>
    {
        /// <summary>
        /// Stored holds private copies and callers always receive copies. Changes to a returned
        /// Item stay invisible until Update succeeds, and a stale Version can be detected.
        /// </summary>
        public readonly Dictionary<int, Item> Stored = new Dictionary<int, Item>();
        /// <summary>
        /// IDs listed here make Delete throw before any version check.
        /// </summary>
        public readonly HashSet<int> Referenced = new HashSet<int>();

        public MemorySource(params string[] names)
        {
            foreach (var name in names)
                Add(new Item { Name = name });
        }

        public IList<Item> GetAll() => Stored.Values.Select(Copy).ToList();
        public Item Get(int id) => Stored.TryGetValue(id, out var item) ? Copy(item) : null;

        public void Add(Item entity)
        {
            // New IDs are Count + 1, so with two stored items the next Add gets ID 3; ID and
            // Version are also written back onto the caller's entity.
            entity.ID = Stored.Count + 1;
            entity.Version = 1;
            Stored[entity.ID] = Copy(entity);
        }

        /// <summary>
        /// Succeeds only when the stored Version equals the entity's; the version then goes from 1
        /// to 2 on both the caller's entity and the stored copy.
        /// </summary>
        public DataSourceResult Update(Item entity)
        {
            var result = Check(entity);
            if (result == DataSourceResult.Success)
            {
                entity.Version++;
                Stored[entity.ID] = Copy(entity);
            }
            return result;
        }

        public DataSourceResult Delete(Item entity)
        {
            if (Referenced.Contains(entity.ID))
            {
                // The transaction log carries a single entry, which FakeDeletingDialog later
                // exposes as Entries.
                var log = new TransactionLog();
                log.Add("Employee (2)");
                throw new DatabaseDeleteTransactionException(log);
            }
            var result = Check(entity);
            if (result == DataSourceResult.Success)
                Stored.Remove(entity.ID);
            return result;
        }

        /// <summary>
        /// A missing ID reports DeletedByAnotherUser, and a present ID with a different Version
        /// reports ChangedByAnotherUser.
        /// </summary>
        private DataSourceResult Check(Item entity)
        {
            if (!Stored.TryGetValue(entity.ID, out var stored))
                return DataSourceResult.DeletedByAnotherUser;
            return stored.Version == entity.Version ? DataSourceResult.Success : DataSourceResult.ChangedByAnotherUser;
        }

        private static Item Copy(Item item) => new Item { ID = item.ID, Version = item.Version, Name = item.Name };
    }

    /// <summary>
    /// Stands in for the delete-error dialog: it records the log entries and calls back at once
    /// with Cancel.
    /// </summary>
    public class FakeDeletingDialog : IBaseViewPresenter, IDeletingTransactionExceptionViewPresenter
    {
        public string[] Entries;
        public IBaseView View { get; set; }
        public Type ViewType => typeof(IDialog);
        public object Parameters => null;

        public void ShowDialog(DialogResultCallback resultCallback, DeletingTransactionExceptionViewParameters viewParameters)
        {
            Entries = viewParameters.DeleteTransactionLogEntries;
            resultCallback(DeletingTransactionExceptionViewDialogResult.Cancel);
        }
    }

    /// <summary>
    /// FillView copies the presenter's Items into the fake's rows; the add and edit commands open
    /// the fake-backed presenters below on the same source.
    /// </summary>
    public class ItemList : ListViewPresenter<Item, IListView>
    {
        public ItemList(IServiceProvider services, MemorySource source) : base(services, "list", source) { }
        public override void FillView() => ((FakeView)View).Rows = Items.ToList();
        protected override IAddViewPresenter CreateAddViewPresenter() => new ItemAdd(Services, DataSource);
        protected override IEditViewPresenter CreateEditViewPresenter() => new ItemEdit(Services, DataSource);
    }

    public class ItemDetails : DetailsViewPresenter<Item, IDetailsView>
    {
        public ItemDetails(IServiceProvider services) : base(services, "details") { }
        public override void FillView() => ((FakeView)View).Shown = Entity;
    }

    public class ItemMaster : MasterDetailsViewPresenter<IMasterDetailsView>
    {
        public ItemMaster(IServiceProvider services, MemorySource source) : base(services, "master", new ItemList(services, source), new ItemDetails(services)) { }
    }

    public class ItemAdd : AddViewPresenter<Item, IAddView>
    {
        public ItemAdd(IServiceProvider services, IEntityDataSource<Item> source) : base(services, "add", source) { }
        public override void FillView() { }
        /// <summary>
        /// The name comes from the fake's Text, which a test script sets before pressing OK.
        /// </summary>
        protected override void ReadView(Item entity) => entity.Name = ((FakeView)View).Text;

        /// <summary>
        /// A null or empty name gives one error on Name; any other name passes.
        /// </summary>
        protected override ValidationResult Validate(Item entity)
        {
            var result = new ValidationResult();
            if (string.IsNullOrEmpty(entity.Name))
                result.AddError("Name", "Enter a name.");
            return result;
        }
    }

    public class ItemEdit : EditViewPresenter<Item, IEditView>
    {
        public ItemEdit(IServiceProvider services, IEntityDataSource<Item> source) : base(services, "edit", source) { }
        public override void FillView() => ((FakeView)View).Text = Entity.Name;
        protected override void ReadView(Item entity) => entity.Name = ((FakeView)View).Text;
        protected override IOptimisticConcurrencyViewPresenter CreateOptimisticConcurrencyViewPresenter() => new ItemConflict(Services);
    }

    public class ItemConflict : OptimisticConcurrencyViewPresenter<Item, IOptimisticConcurrencyView>
    {
        public ItemConflict(IServiceProvider services) : base(services, "conflict") { }
        /// <summary>
        /// Lists the three versions in a fixed order (Original, Current, Stored), so tests read
        /// each by index.
        /// </summary>
        public override void FillView() => ((FakeView)View).Rows = new List<Item> { Original, Current, Stored };
    }

    public class Harness
    {
        public readonly FakeLoader Loader = new FakeLoader();
        public readonly FakeDeletingDialog Deleting = new FakeDeletingDialog();
        public readonly MemorySource Source = new MemorySource("Day shift", "Night shift");
        public readonly ItemMaster Master;

        /// <summary>
        /// The loader, command manager and presenter manager are registered before the master
        /// presenter is built from the container. ShowView then loads the master through
        /// FakeLoader.LoadDocument.
        /// </summary>
        public Harness()
        {
            var services = new ServiceContainer();
            services.AddService<ICommandManager>(new CommandManager());
            services.AddService<IViewLoader>(Loader);
            Loader.Services = services;
            var manager = new ViewPresenterManager(services);
            // Every request for the delete-error presenter returns the same Deleting instance, so
            // tests can read its Entries afterwards.
            manager.AddPresenterCreator<IDeletingTransactionExceptionViewPresenter>((s, id) => Deleting);
            services.AddService<IViewPresenterManager>(manager);
            Master = new ItemMaster(services, Source);
            Master.ShowView();
        }

        public FakeView List => ((FakeView)Master.View).List;
        public FakeView Details => ((FakeView)Master.View).Details;
        public IListViewEvents Events => (IListViewEvents)List.EventsHandler;
    }
}

namespace Dratara.Tests.StandardView
{
    public class MemoryAssignments : Dratara.Application.Presenters.StandardView.Core.IAssignmentDataSource<Item>
    {
        public readonly MemorySource Items = new MemorySource("Office", "Plant", "Store");
        /// <summary>
        /// Item 1 starts assigned; items 2 and 3 start available.
        /// </summary>
        public readonly System.Collections.Generic.HashSet<int> Assigned = new System.Collections.Generic.HashSet<int> { 1 };

        /// <summary>
        /// Both lists ignore ownerId, so all owners share one assignment set.
        /// </summary>
        public System.Collections.Generic.IList<Item> GetAssigned(int ownerId) => Items.GetAll().Where(i => Assigned.Contains(i.ID)).ToList();
        public System.Collections.Generic.IList<Item> GetAvailable(int ownerId) => Items.GetAll().Where(i => !Assigned.Contains(i.ID)).ToList();
        /// <summary>
        /// The HashSet ignores duplicate assignments, and Unassign of an absent ID does nothing.
        /// </summary>
        public void Assign(int ownerId, int id) => Assigned.Add(id);
        public void Unassign(int ownerId, int id) => Assigned.Remove(id);
    }

    public class ItemAssign : Dratara.Application.Presenters.StandardView.Core.AssignViewPresenter<Item, Dratara.Application.Views.StandardView.Core.IAssignView>
    {
        public ItemAssign(IServiceProvider services, MemoryAssignments source) : base(services, "assign", source) { }
        public override void FillView() => ((FakeView)View).Rows = Items;
    }
}
