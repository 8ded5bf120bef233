using System.Runtime.InteropServices;

namespace VelriRen.MSHTML
{
    //-------------------------------------------------------
    // HTMLTextContainer Events
    //-------------------------------------------------------

    // Event RowsInserted:HTMLTextContainerEvents2 
    /// <summary>
    /// Represents a method that receives notifications when rows are inserted.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLTextContainerEvents2_onrowsinsertedEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    // Event Scroll:HTMLTextContainerEvents2 
    /// <summary>
    /// Represents a method that receives notifications when a scroll bar is moved.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLTextContainerEvents2_onscrollEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    // Event Paste:HTMLTextContainerEvents2 
    /// <summary>
    /// Represents a method that receives notifications when the user pastes text to an element.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLTextContainerEvents2_onpasteEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    // Event Mouseup:HTMLTextContainerEvents2 
    /// <summary>
    /// Represents a method that receives notifications when the user releases a mouse button while the mouse is over an element.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLTextContainerEvents2_onmouseupEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    // Event Mouseover:HTMLTextContainerEvents2 
    /// <summary>
    /// Represents a method that receives notifications when the user moves the mouse pointer into an element.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLTextContainerEvents2_onmouseoverEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    // Event Mouseout:HTMLTextContainerEvents2 
    /// <summary>
    /// Represents a method that receives notifications when the user moves the mouse pointer outside the boundaries of an element.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLTextContainerEvents2_onmouseoutEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    // Event MousemoveEventHandler:HTMLTextContainerEvents2 
    /// <summary>
    /// Represents a method that receives notifications when the user moves the mouse over an object.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLTextContainerEvents2_onmousemoveEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    // Event MouselEaveEventHandler:HTMLTextContainerEvents2 
    /// <summary>
    /// Represents a method that receives notifications when the user moves the mouse pointer outside the boundaries of the object.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLTextContainerEvents2_onmouseleaveEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    // Event Mouseenter:HTMLTextContainerEvents2 
    /// <summary>
    /// Represents a method that receives notifications when the user moves the mouse pointer into an element.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLTextContainerEvents2_onmouseenterEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    // Event Mousedown:HTMLTextContainerEvents2 
    /// <summary>
    /// Represents a method that receives notifications when the user presses a mouse button over an element.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLTextContainerEvents2_onmousedownEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    // Event Mousewheel:HTMLTextContainerEvents2 
    /// <summary>
    /// Represents a method that receives notifications when the mouse wheel button is rotated.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLTextContainerEvents2_onmousewheelEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    // Event Move:HTMLTextContainerEvents2 
    /// <summary>
    /// Represents a method that receives notifications when the object moves.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLTextContainerEvents2_onmoveEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    // Event Moveend:HTMLTextContainerEvents2 
    /// <summary>
    /// Represents a method that receives notifications when the object stops moving.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLTextContainerEvents2_onmoveendEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    // Event Movestart:HTMLTextContainerEvents2 
    /// <summary>
    /// Represents a method that receives notifications when the object starts to move.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLTextContainerEvents2_onmovestartEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    // Event Losecapture:HTMLTextContainerEvents2 
    /// <summary>
    /// Represents a method that receives notifications when the object loses the mouse capture.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLTextContainerEvents2_onlosecaptureEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    // Event Layoutcomplete:HTMLTextContainerEvents2 
    /// <summary>
    /// Represents a method that receives notifications when the layout process for a printing template is complete.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLTextContainerEvents2_onlayoutcompleteEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    // Event KeyupEventHandler:HTMLTextContainerEvents2 
    /// <summary>
    /// Represents a method that receives notifications when the user releases a key on the keyboard.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLTextContainerEvents2_onkeyupEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    // Event Keypress:HTMLTextContainerEvents2 
    /// <summary>
    /// Represents a method that receives notifications when the user presses and releases an ANSI key.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLTextContainerEvents2_onkeypressEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    // Event KeydownEventHandler:HTMLTextContainerEvents2 
    /// <summary>
    /// Represents a method that receives notifications when the user presses a key.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLTextContainerEvents2_onkeydownEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    // Event Help:HTMLTextContainerEvents2 
    /// <summary>
    /// Represents a method that receives notifications when the user presses the F1 key.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLTextContainerEvents2_onhelpEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    // Event FocusoutEventHandler:HTMLTextContainerEvents2 
    /// <summary>
    /// Represents a method that receives notifications when an element is losing input focus.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLTextContainerEvents2_onfocusoutEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    // Event FocusinEventHandler:HTMLTextContainerEvents2 
    /// <summary>
    /// Represents a method that receives notifications when an element is about to receive input focus.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLTextContainerEvents2_onfocusinEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    // Event Focus:HTMLTextContainerEvents2 
    /// <summary>
    /// Represents a method that receives notifications when an object receives focus.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLTextContainerEvents2_onfocusEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    // Event FilterchangeEventHandler:HTMLTextContainerEvents2 
    /// <summary>
    /// Represents a method that receives notifications when a visual filter changes state or has completed a transition effect.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLTextContainerEvents2_onfilterchangeEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    // Event Errorupdate:HTMLTextContainerEvents2 
    /// <summary>
    /// Represents a method that receives notifications when data at the data source could not be updated with the current value from the element.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLTextContainerEvents2_onerrorupdateEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    // Event DropEventHandler:HTMLTextContainerEvents2 
    /// <summary>
    /// Represents a method that receives notifications when an element is dropped on the target.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLTextContainerEvents2_ondropEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    // Event DragstartEventHandler:HTMLTextContainerEvents2 
    /// <summary>
    /// Represents a method that receives notifications when the user starts to drag text.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLTextContainerEvents2_ondragstartEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    // Event DragoverEventHandler:HTMLTextContainerEvents2 
    /// <summary>
    /// Represents a method that receives notifications when an element or text selection is being dragged over a valid drop target (every few hundred milliseconds).
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLTextContainerEvents2_ondragoverEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    // Event DragleaveEventHandler:HTMLTextContainerEvents2 
    /// <summary>
    /// Represents a method that receives notifications when an element or text selection is dragged out of a valid drop target.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLTextContainerEvents2_ondragleaveEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    // Event DragendEventHandler:HTMLTextContainerEvents2 
    /// <summary>
    /// Represents a method that receives notifications when a drag-and-drop operation ends.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLTextContainerEvents2_ondragendEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    // Event DragenterEventHandler:HTMLTextContainerEvents2 
    /// <summary>
    /// Represents a method that receives notifications when a drag-and-drop operation moves a selected text or element into a valid drop target.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLTextContainerEvents2_ondragenterEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    // Event Drag:HTMLTextContainerEvents2 
    /// <summary>
    /// Represents a method that receives notifications when an element or text selection is being dragged.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLTextContainerEvents2_ondragEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    // Event Datasetchanged:HTMLTextContainerEvents2 
    /// <summary>
    /// Represents a method that receives notifications when the data set exposed by a data source object changes.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLTextContainerEvents2_ondatasetchangedEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    // Event Datasetcomplete:HTMLTextContainerEvents2 
    /// <summary>
    /// Represents a method that receives notifications when all data from the data source object is available.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLTextContainerEvents2_ondatasetcompleteEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    // Event Dblclick:HTMLTextContainerEvents2 
    /// <summary>
    /// Represents a method that receives notifications when the user double-clicks the left mouse button while the pointer is over an object.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLTextContainerEvents2_ondblclickEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    // DeactivateEventHandler:HTMLTextContainerEvents2 
    /// <summary>
    /// Represents a method that receives notifications when the active element is changed from the current object to another object in the parent document.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLTextContainerEvents2_ondeactivateEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    // Event Controlselect:HTMLTextContainerEvents2 
    /// <summary>
    /// Represents a method that receives notifications when a user is about to make a selection on a control element.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLTextContainerEvents2_oncontrolselectEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    // Event Select:HTMLTextContainerEvents2 
    /// <summary>
    /// Represents a method that receives notifications when the current selection changes.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLTextContainerEvents2_onselectEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    // Event Selectstart:HTMLTextContainerEvents2 
    /// <summary>
    /// Represents a method that receives notifications when a user is about to begin selecting a region of a document.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLTextContainerEvents2_onselectstartEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    // Event Contextmenu:HTMLTextContainerEvents2 
    /// <summary>
    /// Represents a method that receives notifications when the user clicks the right mouse button in the client area, opening the context menu.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLTextContainerEvents2_oncontextmenuEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    // Event CutEventHandler:HTMLTextContainerEvents2 
    /// <summary>
    /// Represents a method that receives notifications when the current selection is being moved to the system Clipboard.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLTextContainerEvents2_oncutEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    // Event CopyEventHandler:HTMLTextContainerEvents2 
    /// <summary>
    /// Represents a method that receives notifications when the current selection is being transferred to the system Clipboard.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLTextContainerEvents2_oncopyEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    // Event Cellchange:HTMLTextContainerEvents2 
    /// <summary>
    /// Represents a method that receives notifications when the data in a data source object changes.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLTextContainerEvents2_oncellchangeEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    // Event Resizestart:HTMLTextContainerEvents2 
    /// <summary>
    /// Represents a method that receives notifications when the user begins to alter the size of an object in a document.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLTextContainerEvents2_onresizestartEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    // Event Resizeend:HTMLTextContainerEvents2 
    /// <summary>
    /// Represents a method that receives notifications when the user has completed altering the size of an object in a document.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLTextContainerEvents2_onresizeendEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    // Event Rowsdelete:HTMLTextContainerEvents2 
    /// <summary>
    /// Represents a method that receives notifications when rows are deleted.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLTextContainerEvents2_onrowsdeleteEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    // Event Rowenter:HTMLTextContainerEvents2 
    /// <summary>
    /// Represents a method that receives notifications when the current record changes in the data set exposed by a data source object.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLTextContainerEvents2_onrowenterEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    // Event Rowexit:HTMLTextContainerEvents2 
    /// <summary>
    /// Represents a method that receives notifications before the current record changes in the data set exposed by the data source object.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLTextContainerEvents2_onrowexitEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    // Event Readystatechange:HTMLTextContainerEvents2 
    /// <summary>
    /// Represents a method that receives notifications when the state of the object has changed.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLTextContainerEvents2_onreadystatechangeEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    // Event PropertychangeEventHandler:HTMLTextContainerEvents2 
    /// <summary>
    /// Represents a method that receives notifications when a property changes on the object.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLTextContainerEvents2_onpropertychangeEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    // Event PageEventHandler:HTMLTextContainerEvents2 
    /// <summary>
    /// Represents a method that receives notifications when a printing template is being rendered for painting.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLTextContainerEvents2_onpageEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    // Event Resize:HTMLTextContainerEvents2 
    /// <summary>
    /// Represents a method that receives notifications when the size of an element changes.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLTextContainerEvents2_onresizeEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    // Event Beforecut:HTMLTextContainerEvents2 
    /// <summary>
    /// Represents a method that receives notifications before content is removed from the document and added to the system Clipboard.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLTextContainerEvents2_onbeforecutEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    // Event Beforecopy:HTMLTextContainerEvents2 
    /// <summary>
    /// Represents a method that receives notifications before content is copied to the system Clipboard.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLTextContainerEvents2_onbeforecopyEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    // Event Beforedeactivate:HTMLTextContainerEvents2 
    /// <summary>
    /// Represents a method that receives notifications before the current object element is about to be deactivated as the active element.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLTextContainerEvents2_onbeforedeactivateEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    // Event Beforepaste:HTMLTextContainerEvents2 
    /// <summary>
    /// Represents a method that receives notifications before the user pastes the contents of the system Clipboard.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLTextContainerEvents2_onbeforepasteEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    // Event Dataavailable:HTMLTextContainerEvents2 
    /// <summary>
    /// Represents a method that receives notifications when new data from a data source object arrives.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLTextContainerEvents2_ondataavailableEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    // Event Beforeupdate:HTMLTextContainerEvents2 
    /// <summary>
    /// Represents a method that receives notifications before data at the data source is updated.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLTextContainerEvents2_onbeforeupdateEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    // Event Afterupdate:HTMLTextContainerEvents2 
    /// <summary>
    /// Represents a method that receives notifications after data at the data source is updated.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLTextContainerEvents2_onafterupdateEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    // Event Beforeactivate:HTMLTextContainerEvents2 
    /// <summary>
    /// Represents a method that receives notifications before the current object element is about to be activated as the active element.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLTextContainerEvents2_onbeforeactivateEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    // Event Blur:HTMLTextContainerEvents2 
    /// <summary>
    /// Represents a method that receives notifications when an object loses focus.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLTextContainerEvents2_onblurEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    // Event Change:HTMLTextContainerEvents2 
    /// <summary>
    /// Represents a method that receives notifications when the content of the element changes.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLTextContainerEvents2_onchangeEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    // Event Click:HTMLTextContainerEvents2 
    /// <summary>
    /// Represents a method that receives notifications when the object's mouse button pressed and released.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLTextContainerEvents2_onclickEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    // Event Activate:HTMLTextContainerEvents2 
    /// <summary>
    /// Represents a method that receives notifications when the event in the hosting document fires.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLTextContainerEvents2_onactivateEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IHTMLEventObj pEvtObj);

    // Event Activate:HTMLTextContainerEvents 
    /// <summary>
    /// Represents a method that receives notifications when the object becomes the active element.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLTextContainerEvents_onactivateEventHandler();

    // Event Filterchange:HTMLTextContainerEvents 
    /// <summary>
    /// Represents a method that receives notifications when a visual filter changes state or has completed a transition effect.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLTextContainerEvents_onfilterchangeEventHandler();

    // Event Errorupdate:HTMLTextContainerEvents 
    /// <summary>
    /// Represents a method that receives notifications when data at the data source can not be updated with the current value from the element.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLTextContainerEvents_onerrorupdateEventHandler();

    // Event Drop:HTMLTextContainerEvents 
    /// <summary>
    /// Represents a method that receives notifications when an element is dropped on the target.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLTextContainerEvents_ondropEventHandler();

    // Event Dragstart:HTMLTextContainerEvents 
    /// <summary>
    /// Represents a method that receives notifications when the user starts to drag text.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLTextContainerEvents_ondragstartEventHandler();

    // Event Dragover:HTMLTextContainerEvents 
    /// <summary>
    /// Represents a method that receives notifications when an element or text selection is being dragged over a valid drop target (every few hundred milliseconds).
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLTextContainerEvents_ondragoverEventHandler();

    // Event Dragleave:HTMLTextContainerEvents 
    /// <summary>
    /// Represents a method that receives notifications when an element or text selection is dragged out of a valid drop target.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLTextContainerEvents_ondragleaveEventHandler();

    // Event Dragend:HTMLTextContainerEvents 
    /// <summary>
    /// Represents a method that receives notifications when a drag-and-drop operation terminates.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLTextContainerEvents_ondragendEventHandler();

    // Event Dragenter:HTMLTextContainerEvents 
    /// <summary>
    /// Represents a method that receives notifications when a drag-and-drop operation moves a selected text block or element into a target.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLTextContainerEvents_ondragenterEventHandler();

    // Event Drag:HTMLTextContainerEvents 
    /// <summary>
    /// Represents a method that receives notifications when an element or text selection is being dragged.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLTextContainerEvents_ondragEventHandler();

    // Event Datasetchanged:HTMLTextContainerEvents 
    /// <summary>
    /// Represents a method that receives notifications when the initial data set becomes available from the data source object.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLTextContainerEvents_ondatasetchangedEventHandler();

    // Event Datasetcomplete:HTMLTextContainerEvents 
    /// <summary>
    /// Represents a method that receives notifications when all data is available.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLTextContainerEvents_ondatasetcompleteEventHandler();

    // Event Dblclick:HTMLTextContainerEvents 
    /// <summary>
    /// Represents a method that receives notifications when the user pressed twice the left mouse button.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLTextContainerEvents_ondblclickEventHandler();

    // Event Deactivate:HTMLTextContainerEvents 
    /// <summary>
    /// Represents a method that receives notifications when the active element changes between the current object and another object. Conditional.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLTextContainerEvents_ondeactivateEventHandler();

    // Event Controlselect:HTMLTextContainerEvents 
    /// <summary>
    /// Represents a method that receives notifications when the user is about to make a selection.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLTextContainerEvents_oncontrolselectEventHandler();

    // Event Contextmenu:HTMLTextContainerEvents 
    /// <summary>
    /// Represents a method that receives notifications when the right mouse button is pressed.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLTextContainerEvents_oncontextmenuEventHandler();

    // Event Cut:HTMLTextContainerEvents 
    /// <summary>
    /// Represents a method that receives notifications when the current selection is being moved to the system Clipboard.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLTextContainerEvents_oncutEventHandler();

    // Event Copy:HTMLTextContainerEvents 
    /// <summary>
    /// Represents a method that receives notifications when the current selection is being transferred to the system Clipboard.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLTextContainerEvents_oncopyEventHandler();

    // Event Cellchange:HTMLTextContainerEvents 
    /// <summary>
    /// Represents a method that receives notifications when the data in a data source object changes.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLTextContainerEvents_oncellchangeEventHandler();

    // Event Beforecut:HTMLTextContainerEvents 
    /// <summary>
    /// Represents a method that receives notifications before content is removed from the document and added to the system Clipboard.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLTextContainerEvents_onbeforecutEventHandler();

    // Event Beforecopy:HTMLTextContainerEvents 
    /// <summary>
    /// Represents a method that receives notifications before content is copied to the system Clipboard.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLTextContainerEvents_onbeforecopyEventHandler();

    // Event Beforedeactivate:HTMLTextContainerEvents 
    /// <summary>
    /// Represents a method that receives notifications before the current object element is about to be deactivated as the active element.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLTextContainerEvents_onbeforedeactivateEventHandler();

    // Event Beforepaste:HTMLTextContainerEvents 
    /// <summary>
    /// Represents a method that receives notifications before the user pastes the contents of the system Clipboard.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLTextContainerEvents_onbeforepasteEventHandler();

    // Event Dataavailable:HTMLTextContainerEvents 
    /// <summary>
    /// Represents a method that receives notifications when new data from a data source object arrives.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLTextContainerEvents_ondataavailableEventHandler();

    // Event Beforeupdate:HTMLTextContainerEvents 
    /// <summary>
    /// Represents a method that receives notifications before data at the data source is updated.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLTextContainerEvents_onbeforeupdateEventHandler();

    // Event Afterupdate:HTMLTextContainerEvents 
    /// <summary>
    /// Represents a method that receives notifications after data at the data source is updated.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLTextContainerEvents_onafterupdateEventHandler();

    // Event Beforeactivate:HTMLTextContainerEvents 
    /// <summary>
    /// Represents a method that receives notifications before the object becomes the active element.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLTextContainerEvents_onbeforeactivateEventHandler();

    // Event Beforeeditfocus:HTMLTextContainerEvents 
    /// <summary>
    /// Represents a method that receives notifications before a contentEditable object is engaged for editing.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLTextContainerEvents_onbeforeeditfocusEventHandler();

    // Event Blur:HTMLTextContainerEvents 
    /// <summary>
    /// Represents a method that receives notifications when an object loses focus.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLTextContainerEvents_onblurEventHandler();

    // Event Change:HTMLTextContainerEvents 
    /// <summary>
    /// Represents a method that receives notifications when the content of the element changes.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLTextContainerEvents_onchangeEventHandler();

    // Event Click:HTMLTextContainerEvents 
    /// <summary>
    /// Represents a method that receives notifications when the left mouse button is pressed (mouse down and mouse up) when you are over an element.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLTextContainerEvents_onclickEventHandler();

    // Event Focus:HTMLTextContainerEvents 
    /// <summary>
    /// Represents a method that receives notifications when the object receives focus.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLTextContainerEvents_onfocusEventHandler();

    // Event FocusoutEventHandler:HTMLTextContainerEvents 
    /// <summary>
    /// Represents a method that receives notifications when an element is losing input focus.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLTextContainerEvents_onfocusoutEventHandler();

    // Event FocusinEventHandler:HTMLTextContainerEvents 
    /// <summary>
    /// Represents a method that receives notifications when an element is about to receive input focus.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLTextContainerEvents_onfocusinEventHandler();

    // Event Help:HTMLTextContainerEvents 
    /// <summary>
    /// Represents a method that receives notifications when the user presses the F1 key.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLTextContainerEvents_onhelpEventHandler();

    // Event Keydown:HTMLTextContainerEvents 
    /// <summary>
    /// Represents a method that receives notifications when the user presses a key.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLTextContainerEvents_onkeydownEventHandler();

    // Event Keyup:HTMLTextContainerEvents 
    /// <summary>
    /// Represents a method that receives notifications when the user releases a key.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLTextContainerEvents_onkeyupEventHandler();

    // Event Keypress:HTMLTextContainerEvents 
    /// <summary>
    /// Represents a method that receives notifications when the user presses and releases an ANSI key while the object has focus.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool HTMLTextContainerEvents_onkeypressEventHandler();

    // Event Layoutcomplete:HTMLTextContainerEvents 
    /// <summary>
    /// Represents a method that receives notifications when the layout is complete for a print rendering.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLTextContainerEvents_onlayoutcompleteEventHandler();

    // Event Losecapture:HTMLTextContainerEvents 
    /// <summary>
    /// Represents a method that receives notifications immediately after the object loses mouse capture.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void HTMLTextContainerEvents_onlosecaptureEventHandler();
}
