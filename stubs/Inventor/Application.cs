// Stand-in for Autodesk Inventor (not the real API): the application with its main window, the add-in
// entry point and the small service objects the add-in uses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Inventor
{
    /// <summary>the entry point Inventor calls in an add-in</summary>
    public interface ApplicationAddInServer
    {
        void Activate(ApplicationAddInSite AddInSiteObject, bool FirstTime);

        void Deactivate();
    }

    public class ApplicationAddInSite
    {
        public ApplicationAddInSite(Application application)
        {
            Application = application;
        }

        public Application Application { get; }
    }

    public class Application
    {
        private readonly Panel _Andockbereich = new Panel { Dock = DockStyle.Right, Width = 340 };

        public Application()
        {
            MainFrame = new Form { Text = "Autodesk Inventor (Stand-in)", Width = 1000, Height = 650 };
            MainFrame.Controls.Add(_Andockbereich);
            Documents = new Documents(this);
            CommandManager = new CommandManager();
            UserInterfaceManager = new UserInterfaceManager(_Andockbereich);
        }

        /// <summary>stand-in only: the host's main window; docked windows sit at its right</summary>
        public Form MainFrame { get; }

        public int MainFrameHWND => (int)MainFrame.Handle;

        public int Left => MainFrame.Left;

        public int Top => MainFrame.Top;

        public Documents Documents { get; }

        public Document ActiveDocument { get; internal set; }

        public Document ActiveEditDocument => ActiveDocument;

        public object ActiveEditObject => ActiveDocument;

        public DocumentTypeEnum ActiveDocumentType => ActiveDocument?.DocumentType ?? DocumentTypeEnum.kUnknownDocumentObject;

        public View ActiveView { get; } = new View();

        public UnitsOfMeasure UnitsOfMeasure { get; } = new UnitsOfMeasure();

        public TransientObjects TransientObjects { get; } = new TransientObjects();

        public string UserName => Environment.UserName;

        public GeneralOptions GeneralOptions { get; } = new GeneralOptions();

        public SoftwareVersion SoftwareVersion { get; } = new SoftwareVersion();

        public CommandManager CommandManager { get; }

        public UserInterfaceManager UserInterfaceManager { get; }

        public ApplicationEvents ApplicationEvents { get; } = new ApplicationEvents();

        public FileUIEvents FileUIEvents { get; } = new FileUIEvents();

        public ModelingEvents ModelingEvents { get; } = new ModelingEvents();

        public ModelStateEvents ModelStateEvents { get; } = new ModelStateEvents();

        /// <summary>
        /// Only Title is kept, as Message, and the other arguments are ignored; UpdateProgress and
        /// Close do nothing, so unlike Inventor no progress is shown.
        /// </summary>
        public ProgressBar CreateProgressBar(bool DisplayInStatusBar, int NumberOfSteps, string Title, bool AllowCancel, int HWND)
        {
            return new ProgressBar { Message = Title };
        }

        public void CreateFileDialog(out FileDialog Dialog)
        {
            Dialog = new FileDialog();
        }
    }

    public class GeneralOptions
    {
        public string UserName => Environment.UserName;
    }

    /// <summary>Inventor 2025</summary>
    public class SoftwareVersion
    {
        /// <summary>
        /// Always 29 here, while Inventor reports the version actually running.
        /// </summary>
        public int Major => 29;
    }

    public class View
    {
        /// <summary>stand-in only: raised by Update(), so the host can show highlighting</summary>
        public event EventHandler Updated;

        public void Update() => Updated?.Invoke(this, EventArgs.Empty);
    }

    public class Color
    {
        public byte Red { get; set; }

        public byte Green { get; set; }

        public byte Blue { get; set; }

        public double Opacity { get; set; }
    }

    public class TransientObjects
    {
        /// <summary>
        /// Seed is ignored and the collection starts empty, unlike Inventor, which fills it from
        /// the seed.
        /// </summary>
        public ObjectCollection CreateObjectCollection(object Seed = null) => new ObjectCollection();

        public Color CreateColor(byte Red, byte Green, byte Blue, object Opacity = null)
        {
            return new Color { Red = Red, Green = Green, Blue = Blue, Opacity = Opacity == null ? 1 : Convert.ToDouble(Opacity) };
        }
    }

    public class ObjectCollection : IEnumerable
    {
        private readonly List<object> _Liste = new List<object>();

        public int Count => _Liste.Count;

        public object this[int Index] => _Liste[Index - 1];

        public void Add(object Item) => _Liste.Add(Item);

        public IEnumerator GetEnumerator() => _Liste.ToList().GetEnumerator();
    }

    public class ProgressBar
    {
        public string Message { get; set; }

        public void UpdateProgress() { }

        public void Close() { }
    }

    /// <summary>a save dialog; with CancelError set, cancelling throws</summary>
    public class FileDialog
    {
        public string Filter { get; set; }

        public string DialogTitle { get; set; }

        public string InitialDirectory { get; set; }

        public string FileName { get; set; }

        public bool CancelError { get; set; }

        public void ShowSave()
        {
            using (var dialog = new SaveFileDialog { Filter = Filter, Title = DialogTitle, InitialDirectory = InitialDirectory, FileName = FileName })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    FileName = dialog.FileName;
                }
                else if (CancelError)
                {
                    throw new OperationCanceledException("Abbruch durch den Benutzer");
                }
            }
        }
    }

    public class CommandManager
    {
        public UserInputEvents UserInputEvents { get; } = new UserInputEvents();

        public ControlDefinitions ControlDefinitions => new ControlDefinitions(UserInputEvents);
    }

    public class ControlDefinitions
    {
        private readonly UserInputEvents _Ereignisse;

        internal ControlDefinitions(UserInputEvents ereignisse)
        {
            _Ereignisse = ereignisse;
        }

        /// <summary>
        /// Any name yields a new definition here, while Inventor fails for a name that is not
        /// defined.
        /// </summary>
        public ControlDefinition this[object Index] => new ControlDefinition(Index.ToString(), _Ereignisse);
    }

    public class ControlDefinition
    {
        private readonly UserInputEvents _Ereignisse;

        internal ControlDefinition(string internalName, UserInputEvents ereignisse)
        {
            InternalName = internalName;
            _Ereignisse = ereignisse;
        }

        public string InternalName { get; }

        /// <summary>runs the command: the stand-in prints its name and raises the command events</summary>
        public void Execute()
        {
            Console.WriteLine("Inventor-Befehl ausgeführt: " + InternalName);
            _Ereignisse.Command(InternalName);
        }
    }

    public class ButtonDefinition : ControlDefinition
    {
        internal ButtonDefinition(string internalName, UserInputEvents ereignisse) : base(internalName, ereignisse) { }
    }

    public class UserInterfaceManager
    {
        internal UserInterfaceManager(Panel andockbereich)
        {
            DockableWindows = new DockableWindows(andockbereich);
        }

        public DockableWindows DockableWindows { get; }
    }

    public class DockableWindows
    {
        private readonly Panel _Andockbereich;

        internal DockableWindows(Panel andockbereich)
        {
            _Andockbereich = andockbereich;
        }

        /// <summary>throws when a window of that internal name is registered and not deleted yet</summary>
        public DockableWindow Add(string ClientId, string InternalName, string Title)
        {
            if (_Andockbereich.Controls.OfType<GroupBox>().Any(r => (string)r.Tag == InternalName))
            {
                throw new ArgumentException("Andockbares Fenster bereits vorhanden: " + InternalName);
            }
            var rahmen = new GroupBox { Text = Title, Dock = DockStyle.Fill, Tag = InternalName };
            _Andockbereich.Controls.Add(rahmen);
            return new DockableWindow(rahmen);
        }
    }

    public enum DockingStateEnum { kFloat, kDockLeft, kDockRight, kDockTop, kDockBottom }

    public class DockableWindow
    {
        private readonly GroupBox _Rahmen;

        internal DockableWindow(GroupBox rahmen)
        {
            _Rahmen = rahmen;
        }

        /// <summary>
        /// Always docked right here, whatever the window's real state.
        /// </summary>
        public DockingStateEnum DockingState => DockingStateEnum.kDockRight;

        public int Height
        {
            get => _Rahmen.Height;
            set => _Rahmen.Height = value;
        }

        /// <summary>shows the window with that handle inside the docked frame</summary>
        public void AddChild(int HWND)
        {
            // Only a Windows Forms form of this process can be embedded here, since the cast fails
            // for any other handle, whereas Inventor takes any window handle.
            var fenster = (Form)Control.FromHandle(new IntPtr(HWND));
            fenster.TopLevel = false;
            fenster.Dock = DockStyle.Fill;
            _Rahmen.Controls.Add(fenster);
        }

        /// <summary>removes the frame, which frees its internal name</summary>
        public void Delete() => _Rahmen.Parent?.Controls.Remove(_Rahmen);
    }
}
