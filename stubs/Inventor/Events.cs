// Stand-in for Autodesk Inventor (not the real API): event timing, handling codes and the event objects
// with the signatures the add-in's handlers are written for.
using System.Collections.Generic;

namespace Inventor
{
    /// <summary>
    /// Declares the event sources the add-in subscribes to. Of them, only ActivateDocument,
    /// ActivateView, OpenDocument, SaveDocument, ChangeSelectSet and Command raise anything, and
    /// only when the stub calls them. Each call builds a fresh context and throws away the handling
    /// code the handlers return. So a kBefore handler that answers kEventCanceled cancels nothing
    /// here, unlike Inventor, where it stops the operation.
    /// </summary>
    public enum EventTimingEnum { kBefore, kAfter, kAbort }

    public enum HandlingCodeEnum { kEventNotHandled, kEventHandled, kEventCanceled }

    public enum CommandTypesEnum { kShapeEditCmdType, kQueryOnlyCmdType, kFilePropertyEditCmdType, kNonShapeEditCmdType }

    public class NameValueMap
    {
        private readonly Dictionary<string, object> _werte = new Dictionary<string, object>();

        public void Add(string Name, object Value) => _werte[Name] = Value;

        public object get_Value(string Name) => _werte.TryGetValue(Name, out object wert) ? wert : null;
    }

    public class PartFeature { }

    public class ModelState { }

    public delegate void ApplicationEventsSink_OnActivateDocumentEventHandler(_Document DocumentObject, EventTimingEnum BeforeOrAfter, NameValueMap Context, out HandlingCodeEnum HandlingCode);
    public delegate void ApplicationEventsSink_OnActivateViewEventHandler(View ViewObject, EventTimingEnum BeforeOrAfter, NameValueMap Context, out HandlingCodeEnum HandlingCode);
    public delegate void ApplicationEventsSink_OnOpenDocumentEventHandler(_Document DocumentObject, string FullDocumentName, EventTimingEnum BeforeOrAfter, NameValueMap Context, out HandlingCodeEnum HandlingCode);
    public delegate void ApplicationEventsSink_OnSaveDocumentEventHandler(_Document DocumentObject, EventTimingEnum BeforeOrAfter, NameValueMap Context, out HandlingCodeEnum HandlingCode);
    public delegate void ApplicationEventsSink_OnQuitEventHandler(EventTimingEnum BeforeOrAfter, NameValueMap Context, out HandlingCodeEnum HandlingCode);
    public delegate void ApplicationEventsSink_OnReadyEventHandler(EventTimingEnum BeforeOrAfter, NameValueMap Context, out HandlingCodeEnum HandlingCode);
    public delegate void DocumentEventsSink_OnChangeSelectSetEventHandler(EventTimingEnum BeforeOrAfter, NameValueMap Context, out HandlingCodeEnum HandlingCode);
    public delegate void FileUIEventsSink_OnFileSaveAsDialogEventHandler(ref string[] FileTypes, bool SaveCopyAs, int ParentHWND, out string FileName, NameValueMap Context, out HandlingCodeEnum HandlingCode);
    public delegate void FileUIEventsSink_OnOpenComponentEntityEventHandler(NameValueMap Context);
    public delegate void ModelingEventsSink_OnDeleteEventHandler(_Document DocumentObject, PartFeature FeatureObject, EventTimingEnum BeforeOrAfter, NameValueMap Context, out HandlingCodeEnum HandlingCode);
    public delegate void ModelingEventsSink_OnParameterChangedEventHandler(_Document DocumentObject, Parameter ParameterObject, EventTimingEnum BeforeOrAfter, NameValueMap Context, out HandlingCodeEnum HandlingCode);
    public delegate void ModelStateEventsSink_OnModelStateChangeEventHandler(_Document DocumentObject, ModelState StateObject, EventTimingEnum BeforeOrAfter, NameValueMap Context, out HandlingCodeEnum HandlingCode);
    public delegate void UserInputEventsSink_OnCommandEventHandler(string CommandName, NameValueMap Context);
    public delegate void UserInputEventsSink_OnTerminateEventHandler(CommandTypesEnum Command, EventTimingEnum BeforeOrAfter, NameValueMap Context, out HandlingCodeEnum HandlingCode);

    public class ApplicationEvents
    {
        public event ApplicationEventsSink_OnActivateDocumentEventHandler OnActivateDocument;
        public event ApplicationEventsSink_OnActivateViewEventHandler OnActivateView;
        public event ApplicationEventsSink_OnOpenDocumentEventHandler OnOpenDocument;
        public event ApplicationEventsSink_OnSaveDocumentEventHandler OnSaveDocument;
        /// <summary>
        /// OnQuit and OnReady are never raised in this stub, while Inventor raises them on shutdown
        /// and at startup.
        /// </summary>
        public event ApplicationEventsSink_OnQuitEventHandler OnQuit;
        public event ApplicationEventsSink_OnReadyEventHandler OnReady;

        internal void ActivateDocument(Document dokument, EventTimingEnum zeitpunkt) => OnActivateDocument?.Invoke(dokument, zeitpunkt, new NameValueMap(), out _);

        internal void ActivateView(View ansicht, EventTimingEnum zeitpunkt) => OnActivateView?.Invoke(ansicht, zeitpunkt, new NameValueMap(), out _);

        internal void OpenDocument(Document dokument, EventTimingEnum zeitpunkt) => OnOpenDocument?.Invoke(dokument, dokument.FullDocumentName, zeitpunkt, new NameValueMap(), out _);

        internal void SaveDocument(Document dokument, EventTimingEnum zeitpunkt) => OnSaveDocument?.Invoke(dokument, zeitpunkt, new NameValueMap(), out _);
    }

    public class DocumentEvents
    {
        public event DocumentEventsSink_OnChangeSelectSetEventHandler OnChangeSelectSet;

        internal void ChangeSelectSet() => OnChangeSelectSet?.Invoke(EventTimingEnum.kAfter, new NameValueMap(), out _);
    }

    /// <summary>
    /// No event of this class, of ModelingEvents or of ModelStateEvents is ever raised in this
    /// stub, while Inventor raises them on the matching user actions.
    /// </summary>
    public class FileUIEvents
    {
        public event FileUIEventsSink_OnFileSaveAsDialogEventHandler OnFileSaveAsDialog;
        public event FileUIEventsSink_OnOpenComponentEntityEventHandler OnOpenComponentEntityStart;
        public event FileUIEventsSink_OnOpenComponentEntityEventHandler OnOpenComponentEntityFinish;
    }

    public class ModelingEvents
    {
        public event ModelingEventsSink_OnDeleteEventHandler OnDelete;
        public event ModelingEventsSink_OnDeleteEventHandler OnDeleteWithoutReorder;
        public event ModelingEventsSink_OnParameterChangedEventHandler OnParameterChanged;
    }

    public class ModelStateEvents
    {
        public event ModelStateEventsSink_OnModelStateChangeEventHandler OnModelStateChange;
    }

    public class UserInputEvents
    {
        public event UserInputEventsSink_OnCommandEventHandler OnActivateCommand;
        public event UserInputEventsSink_OnCommandEventHandler OnTerminateCommand;
        public event UserInputEventsSink_OnTerminateEventHandler OnTerminate;

        /// <summary>
        /// The start and the end of a command are raised back to back in one call, where Inventor
        /// raises OnActivateCommand when the command starts and OnTerminateCommand only once it
        /// ends.
        /// </summary>
        internal void Command(string name)
        {
            var kontext = new NameValueMap();
            kontext.Add("CommandName", name);
            OnActivateCommand?.Invoke(name, kontext);
            OnTerminate?.Invoke(CommandTypesEnum.kQueryOnlyCmdType, EventTimingEnum.kAfter, kontext, out _);
            OnTerminateCommand?.Invoke(name, kontext);
        }
    }
}
