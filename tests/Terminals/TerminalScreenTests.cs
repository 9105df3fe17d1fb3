/*
 * Drives the terminal screens on a program started by AppFixture. The tests cover adding each
 * terminal type, editing, deleting, edit conflicts, the communication channel, the port and
 * address pickers, and the terminal search. Start registers every terminal presenter and maps
 * every terminal view to its real form. Open shows the master-details screen, whose list view
 * raises the commands. Each dialog a command opens takes the next queued answer, which fills the
 * form and presses OK or Cancel. Tests then read the database through DataService and the grid.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Presenters.Core;
using Dratara.Rcp.Application.Presenters.StandardView;
using Dratara.Rcp.Application.Presenters.StandardView.Common;
using Dratara.Rcp.Application.Views.StandardView;
using Dratara.Rcp.Domain.Entities;
using Dratara.Rcp.Domain.Enumerations;
using Dratara.Rcp.Infrastructure.Data;
using Dratara.Rcp.Presentation.WindowsForms.Views;
using Dratara.Rcp.Presentation.WindowsForms.Views.Standard.Terminal.SpecificForms;
using Dratara.Tests.Support;
using Xunit;

namespace Dratara.Tests.Terminals
{
    public class TerminalScreenTests
    {
        /// <summary>
        /// Returns the fixture undisposed; each test owns it in a using block, so forms, app and
        /// folder are released even when an assertion fails.
        /// </summary>
        internal static AppFixture Start()
        {
            var f = new AppFixture();
            var p = f.Presenters;
            p.AddPresenterCreator<ITerminalMasterDetailsViewPresenter>(TerminalMasterDetailsViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<ITerminalListViewPresenter>(TerminalListViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<ITerminalDetailsViewPresenter>(TerminalDetailsViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<ITerminalEditViewPresenter>(TerminalEditViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IRCPPointTerminalEditViewPresenter>(RCPPointTerminalEditViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IPR602LCDTerminalEditViewPresenter>(PR602LCDTerminalEditViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<ITerminalAddViewPresenter>(TerminalAddViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IPR602LCDTerminalAddViewPresenter>(PR602LCDTerminalAddViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IRCPPointTerminalAddViewPresenter>(RCPPointTerminalAddViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<ITerminalOptimisticConcurrencyViewPresenter>(TerminalOptimisticConcurrencyViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<ITeminalTypeSelectorViewPresenter>(TeminalTypeSelectorViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<IResearchTerminalListViewPresenter>(ResearchTerminalListViewPresenter.PresenterCreatorCallback);
            p.AddPresenterCreator<ITerminalCommunicationChannelViewPresenter>(TerminalCommunicationChannelViewPresenter.PresenterCreatorCallback);
            f.Loader.Map<ITerminalMasterDetailsView>(() => new TerminalMasterDetailsView())
                .Map<ITerminalAddView>(() => new TerminalAddView())
                .Map<ITerminalEditView>(() => new TerminalEditView())
                .Map<IRCPPointTerminalAddView>(() => new RCPPointTerminalAddView())
                .Map<IRCPPointTerminalEditView>(() => new RCPPointTerminalEditView())
                .Map<IPR602LCDTerminalAddView>(() => new PR602LCDTerminalAddView())
                .Map<IPR602LCDTerminalEditView>(() => new PR602LCDTerminalEditView())
                .Map<ITerminalOptimisticConcurrencyView>(() => new TerminalOptimisticConcurrencyView())
                .Map<ITeminalTypeSelectorView>(() => new TeminalTypeSelectorForm())
                .Map<IResearchTerminalListView>(() => new ResearchTerminalListView())
                .Map<ITerminalCommunicationChannelView>(() => new TerminalCommunicationChannelView());
            return f;
        }

        internal static TerminalMasterDetailsView Open(AppFixture f)
        {
            // The cast reaches the concrete form, so tests can read its list and details parts and
            // their controls.
            var presenter = f.Presenters.CreatePresenterInstance<ITerminalMasterDetailsViewPresenter>();
            presenter.ShowView();
            return (TerminalMasterDetailsView)presenter.View;
        }

        /// <summary>
        /// Searches depth first. It takes the first direct child of type T whose name matches, or
        /// any such child when name is null, and only then recurses into each child in order. It
        /// returns null when nothing matches, so a caller that uses the result directly fails with
        /// a null reference there.
        /// </summary>
        private static T Find<T>(Control parent, string name = null) where T : Control =>
            parent.Controls.OfType<T>().FirstOrDefault(c => name == null || c.Name == name)
            ?? parent.Controls.Cast<Control>().Select(c => Find<T>(c, name)).FirstOrDefault(c => c != null);

        /// <summary>
        /// Uses the first grid control found; the cast throws if its main view is not a GridView.
        /// </summary>
        private static GridView Grid(Control view) => (GridView)Find<GridControl>(view).MainView;

        private static string Error(Control view) => Find<LabelControl>(view, "lblError").Text;

        /// <summary>
        /// Reads every stored terminal and picks the one with the given terminal number; Single
        /// throws if none or several match, so a failed add fails here.
        /// </summary>
        private static Terminal Stored(AppFixture f, int taid) => new DataService<Terminal>(f.Database).GetAll().Single(t => t.TerminalTAID == taid);

        /// <summary>
        /// Sets the chooser's radio group by the enum's numeric value, so the order of its items
        /// must match TerminalType's values.
        /// </summary>
        private static Action<Control> ChooseType(TerminalType type) => dialog =>
        {
            Find<RadioGroup>(dialog).SelectedIndex = (int)type;
            AppFixture.Ok(dialog);
        };

        [Fact]
        public void RcpPointTerminalIsAddedOnAnIPAddressAndAMalformedAddressIsRefused()
        {
            using (var f = Start())
            {
                var screen = Open(f);
                var list = (TerminalListView)screen.ListView;
                // Two answers: the type chooser picks RCP point, then the RCP point add screen
                // gets a three-part address. That address must be refused with the format message
                // while the dialog stays open, and a valid address then saves.
                f.Loader.Answers.Enqueue(ChooseType(TerminalType.RCPPoint));
                f.Loader.Answers.Enqueue(dialog =>
                {
                    var view = (IRCPPointTerminalAddView)dialog;
                    view.FillControls(new Terminal { Name = "Gate", TerminalTAID = 1, CommunicationIPAddress = "192.168.1", CommunicationIPPortNumber = 5000 });
                    AppFixture.Ok(dialog);
                    Assert.Equal("Enter the IP address as four numbers from 0 to 255, e.g. 192.168.1.20.", Error(dialog));
                    view.FillControls(new Terminal { Name = "Gate", TerminalTAID = 1, CommunicationIPAddress = "127.0.0.1", CommunicationIPPortNumber = 5000 });
                    AppFixture.Ok(dialog);
                });
                list.OnAddCommand();
                var stored = Stored(f, 1);
                // The RCP point terminal is stored with TCP/IP communication even though the form
                // was given no communication type.
                Assert.Equal(("Gate", (byte)TerminalType.RCPPoint, (byte)CommunicationType.TcpIp, "127.0.0.1", 5000),
                    (stored.Name, stored.TerminalType, stored.CommunicationType, stored.CommunicationIPAddress, stored.CommunicationIPPortNumber));
                Assert.Equal("Gate", Grid(list).GetRowCellValue(0, "Name"));
                Assert.Equal("127.0.0.1:5000", Find<TextEdit>((Control)screen.DetailsView, "txtChannel").EditValue);
            }
        }

        [Fact]
        public void PR602LCDTerminalIsAddedOnACOMPort()
        {
            using (var f = Start())
            {
                var list = (TerminalListView)Open(f).ListView;
                f.Loader.Answers.Enqueue(ChooseType(TerminalType.PR602LCD));
                f.Loader.Answers.Enqueue(dialog =>
                {
                    // The add screen's title names the chosen type.
                    Assert.Equal("Add PR602LCD terminal", dialog.Text);
                    ((IPR602LCDTerminalAddView)dialog).FillControls(new Terminal { Name = "Hall", TerminalTAID = 2, CommunicationSerialPortNumber = 3 });
                    AppFixture.Ok(dialog);
                });
                list.OnAddCommand();
                var stored = Stored(f, 2);
                // The PR602LCD terminal is stored as serial communication on the port number
                // given.
                Assert.Equal(((byte)TerminalType.PR602LCD, (byte)CommunicationType.SerialPort, 3),
                    (stored.TerminalType, stored.CommunicationType, stored.CommunicationSerialPortNumber));
                Assert.Equal(1, Grid(list).RowCount);
            }
        }

        [Fact]
        public void TerminalIsEditedOnItsTypesScreenAndDeleted()
        {
            using (var f = Start())
            {
                new DataService<Terminal>(f.Database).Add(new Terminal { Name = "Hall", TerminalTAID = 2, TerminalType = (byte)TerminalType.PR602LCD, CommunicationType = (byte)CommunicationType.SerialPort, CommunicationSerialPortNumber = 3 });
                var list = (TerminalListView)Open(f).ListView;
                // Editing needs no type chooser: the stored type opens the PR602LCD edit screen
                // directly, so only one answer is queued.
                f.Loader.Answers.Enqueue(dialog =>
                {
                    var view = (IPR602LCDTerminalEditView)dialog;
                    view.FillControls(new Terminal { Name = "Main hall", TerminalTAID = 2, CommunicationSerialPortNumber = 4 });
                    AppFixture.Ok(dialog);
                });
                list.OnEditCommand();
                var stored = Stored(f, 2);
                Assert.Equal(("Main hall", 4), (stored.Name, stored.CommunicationSerialPortNumber));
                Assert.Equal("Main hall", Grid(list).GetRowCellValue(0, "Name"));

                // The delete confirmation is a modal message box, and the command blocks until it
                // closes, so the answer must be armed before the command runs.
                MessageBoxes.AnswerYes();
                list.OnDeleteCommand();
                Assert.Empty(new DataService<Terminal>(f.Database).GetAll());
                Assert.Equal(0, Grid(list).RowCount);
            }
        }

        [Fact]
        public void GenericTerminalTakesTheChosenChannelAndADuplicateNumberIsRefused()
        {
            using (var f = Start())
            {
                // The existing terminal already holds number 1, so the first OK must be refused
                // with the duplicate message, and only number 5 saves.
                new DataService<Terminal>(f.Database).Add(new Terminal { Name = "Gate", TerminalTAID = 1, CommunicationIPAddress = "127.0.0.1", CommunicationIPPortNumber = 5000 });
                var list = (TerminalListView)Open(f).ListView;
                f.Loader.Answers.Enqueue(ChooseType(TerminalType.Generic));
                f.Loader.Answers.Enqueue(dialog =>
                {
                    var view = (ITerminalAddView)dialog;
                    // The generic add screen also takes the communication types to offer, and it
                    // keeps the serial type given in the terminal.
                    view.FillControls(new Terminal { Name = "Door", TerminalTAID = 1, CommunicationType = (byte)CommunicationType.SerialPort, CommunicationSerialPortNumber = 2 }, TerminalRules.CommunicationTypes());
                    AppFixture.Ok(dialog);
                    Assert.Equal("A terminal with this number already exists.", Error(dialog));
                    view.FillControls(new Terminal { Name = "Door", TerminalTAID = 5, CommunicationType = (byte)CommunicationType.SerialPort, CommunicationSerialPortNumber = 2 }, TerminalRules.CommunicationTypes());
                    AppFixture.Ok(dialog);
                });
                list.OnAddCommand();
                var stored = Stored(f, 5);
                Assert.Equal(((byte)TerminalType.Generic, (byte)CommunicationType.SerialPort, 2), (stored.TerminalType, stored.CommunicationType, stored.CommunicationSerialPortNumber));
                Assert.Equal(2, Grid(list).RowCount);
            }
        }

        [Fact]
        public void EditMeetingAnotherUsersChangeKeepsMineAfterTheConflictScreen()
        {
            using (var f = Start())
            {
                var service = new DataService<Terminal>(f.Database);
                var terminal = new Terminal { Name = "Gate", TerminalTAID = 1, TerminalType = (byte)TerminalType.RCPPoint, CommunicationIPAddress = "127.0.0.1", CommunicationIPPortNumber = 5000 };
                service.Add(terminal);
                var list = (TerminalListView)Open(f).ListView;
                Terminal[] shown = null;
                // Between filling the edit form and pressing OK, the same terminal is updated
                // through another service, as a second user would. The save therefore meets a
                // newer stored row and opens the conflict screen.
                f.Loader.Answers.Enqueue(dialog =>
                {
                    ((IRCPPointTerminalEditView)dialog).FillControls(new Terminal { Name = "Front gate", TerminalTAID = 1, CommunicationIPAddress = "127.0.0.1", CommunicationIPPortNumber = 5001 });
                    terminal.Name = "Back gate";
                    service.Update(terminal);
                    AppFixture.Ok(dialog);
                });
                f.Loader.Answers.Enqueue(dialog =>
                {
                    // The conflict screen lists three versions: the original, this edit and the
                    // other change.
                    shown = ((System.Collections.Generic.List<Terminal>)((TerminalOptimisticConcurrencyView)dialog).DataSource).ToArray();
                    // OK on the conflict screen keeps this edit, so the store and the grid then
                    // show it, port 5001 included.
                    AppFixture.Ok(dialog);
                });
                list.OnEditCommand();
                Assert.Equal(new[] { "Gate", "Front gate", "Back gate" }, shown.Select(t => t.Name));
                Assert.Equal(("Front gate", 5001), (service.Get(terminal.ID).Name, service.Get(terminal.ID).CommunicationIPPortNumber));
                Assert.Equal("Front gate", Grid(list).GetRowCellValue(0, "Name"));
            }
        }

        [Fact]
        public void CommunicationChannelConnectsToTheTerminalsAddress()
        {
            // The listener is started before the fixture, so the port stays taken and accepting
            // until the test stops it.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            using (var f = Start())
            {
                new DataService<Terminal>(f.Database).Add(new Terminal { Name = "Gate", TerminalTAID = 1, CommunicationIPAddress = "127.0.0.1", CommunicationIPPortNumber = port });
                var list = (TerminalListView)Open(f).ListView;
                f.Loader.Answers.Enqueue(dialog =>
                {
                    // Each OK on the channel screen tries a connection to the terminal's address
                    // and port and writes the outcome into the memo. After the listener stops, the
                    // second attempt must fail with a message that begins with the address.
                    AppFixture.Ok(dialog);
                    Assert.Equal($"Connected to 127.0.0.1:{port}.", Find<MemoEdit>(dialog).EditValue);
                    listener.Stop();
                    AppFixture.Ok(dialog);
                    Assert.StartsWith($"Cannot connect to 127.0.0.1:{port}: ", (string)Find<MemoEdit>(dialog).EditValue);
                    AppFixture.Cancel(dialog);
                });
                ((ITerminalListViewEvents)list.EventsHandler).OnCommunicationChannelCommand();
                // An empty queue shows the dialog opened and took its answer.
                Assert.Empty(f.Loader.Answers);
            }
        }

        [Fact]
        public void PickersListTheMachinesSerialPortsAndNoControllerWhereNoneAnswers()
        {
            using (var f = Start())
            {
                var list = (TerminalListView)Open(f).ListView;
                string[] listed = null;
                object picked = null, taken = null;
                f.Loader.Answers.Enqueue(ChooseType(TerminalType.Generic));
                f.Loader.Answers.Enqueue(dialog =>
                {
                    // Opening the port picker's popup fills its list with port names; on a machine
                    // with no serial ports the list is empty and the selection step is skipped.
                    var com = Find<COMPortSelectorCtrl>(dialog);
                    com.ShowPopup();
                    var ports = Find<ListBoxControl>(com.Properties.PopupControl);
                    listed = ports.Items.Cast<System.Collections.Generic.KeyValuePair<string, string>>().Select(p => p.Key).ToArray();
                    if (ports.Items.Count > 0)
                    {
                        ports.SelectedIndex = 0;
                        // The list box's protected OnClick is invoked through reflection to act as
                        // a click, which the popup turns into the picked port; the picker's value
                        // must then equal that port.
                        typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(ports, new object[] { EventArgs.Empty });
                        (picked, taken) = (((COMPortListPopupContainerCtrl)com.Properties.PopupControl).SelectedComPort.ToString(), com.EditValue);
                    }
                    var ip = Find<IPAddressListSelectorCtrl>(dialog);
                    ip.EditValue = "127.0.0.1";
                    // The picker broadcasts a search from each address of this host's name: it is
                    // opened only where all of them are loopback addresses.
                    if (System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName()).AddressList.All(System.Net.IPAddress.IsLoopback))
                    {
                        ip.ShowPopup();
                        Assert.Empty(Find<ListBoxControl>(ip.Properties.PopupControl).Items);
                        ip.ClosePopup();
                    }
                    // Nothing was chosen in the address popup, so the typed address must stay.
                    Assert.Equal("127.0.0.1", ip.EditValue);
                    AppFixture.Cancel(dialog);
                });
                list.OnAddCommand();
                // Both sides are sorted, so the picker may list ports in any order.
                Assert.Equal(System.IO.Ports.SerialPort.GetPortNames().OrderBy(n => n), listed.OrderBy(n => n));
                Assert.Equal(picked, taken);
                // Cancelling the add dialog must leave the grid empty.
                Assert.Equal(0, Grid(list).RowCount);
            }
        }

        [Fact]
        public void ResearchFindsNoTerminalWithoutADevice()
        {
            using (var f = Start())
            {
                var list = (TerminalListView)Open(f).ListView;
                int? found = null;
                f.Loader.Answers.Enqueue(dialog =>
                {
                    // With no device answering, the search result grid must have no rows, and OK
                    // on it must store nothing.
                    found = Grid(dialog).RowCount;
                    AppFixture.Ok(dialog);
                });
                ((ITerminalListViewEvents)list.EventsHandler).OnResearchTerminalsCommand();
                Assert.Equal(0, found);
                Assert.Empty(new DataService<Terminal>(f.Database).GetAll());
            }
        }
    }
}
