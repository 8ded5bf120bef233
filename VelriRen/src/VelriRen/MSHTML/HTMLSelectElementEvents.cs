/*
 * Declares parameterless handler signatures for the events of an HTML select element, one delegate
 * per event name. Some return bool and the rest return void, so the event a handler targets fixes
 * its shape: a bool result is handed back to whoever invokes the delegate, while a void handler
 * only reacts. Every delegate here carries ComVisible(false), which keeps these managed types out
 * of what COM clients and exported type libraries see.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace VelriRen.MSHTML;

[ComVisible(false)]
public delegate void HTMLSelectElementEvents_onactivateEventHandler();

[ComVisible(false)]
public delegate void HTMLSelectElementEvents_onafterupdateEventHandler();

/// <summary>
/// This is the first bool-returning delegate here. A method group bound to it must return bool, and
/// a void method will not convert to this type.
/// </summary>
[ComVisible(false)]
public delegate bool HTMLSelectElementEvents_onbeforeactivateEventHandler();

[ComVisible(false)]
public delegate bool HTMLSelectElementEvents_onbeforecopyEventHandler();

[ComVisible(false)]
public delegate bool HTMLSelectElementEvents_onbeforecutEventHandler();

[ComVisible(false)]
public delegate bool HTMLSelectElementEvents_onbeforedeactivateEventHandler();

/// <summary>
/// Unlike the other onbefore delegates in this file, this one returns void, so its handler has no
/// result to hand back.
/// </summary>
[ComVisible(false)]
public delegate void HTMLSelectElementEvents_onbeforeeditfocusEventHandler();

[ComVisible(false)]
public delegate bool HTMLSelectElementEvents_onbeforepasteEventHandler();

[ComVisible(false)]
public delegate bool HTMLSelectElementEvents_onbeforeupdateEventHandler();

[ComVisible(false)]
public delegate void HTMLSelectElementEvents_onblurEventHandler();

[ComVisible(false)]
public delegate void HTMLSelectElementEvents_oncellchangeEventHandler();

[ComVisible(false)]
public delegate void HTMLSelectElementEvents_onchangeEventHandler();

/// <summary>
/// onclick and ondblclick return bool, while onmousedown and the other mouse delegates further down
/// return void. A single method cannot serve both kinds as a method group.
/// </summary>
[ComVisible(false)]
public delegate bool HTMLSelectElementEvents_onclickEventHandler();

[ComVisible(false)]
public delegate bool HTMLSelectElementEvents_oncontextmenuEventHandler();

[ComVisible(false)]
public delegate bool HTMLSelectElementEvents_oncontrolselectEventHandler();

[ComVisible(false)]
public delegate bool HTMLSelectElementEvents_oncopyEventHandler();

[ComVisible(false)]
public delegate bool HTMLSelectElementEvents_oncutEventHandler();

[ComVisible(false)]
public delegate void HTMLSelectElementEvents_ondataavailableEventHandler();

[ComVisible(false)]
public delegate void HTMLSelectElementEvents_ondatasetchangedEventHandler();

[ComVisible(false)]
public delegate void HTMLSelectElementEvents_ondatasetcompleteEventHandler();

[ComVisible(false)]
public delegate bool HTMLSelectElementEvents_ondblclickEventHandler();

[ComVisible(false)]
public delegate void HTMLSelectElementEvents_ondeactivateEventHandler();

[ComVisible(false)]
public delegate bool HTMLSelectElementEvents_ondragEventHandler();

[ComVisible(false)]
public delegate void HTMLSelectElementEvents_ondragendEventHandler();

[ComVisible(false)]
public delegate bool HTMLSelectElementEvents_ondragenterEventHandler();

[ComVisible(false)]
public delegate void HTMLSelectElementEvents_ondragleaveEventHandler();

[ComVisible(false)]
public delegate bool HTMLSelectElementEvents_ondragoverEventHandler();

[ComVisible(false)]
public delegate bool HTMLSelectElementEvents_ondragstartEventHandler();

[ComVisible(false)]
public delegate bool HTMLSelectElementEvents_ondropEventHandler();

[ComVisible(false)]
public delegate bool HTMLSelectElementEvents_onerrorupdateEventHandler();

[ComVisible(false)]
public delegate void HTMLSelectElementEvents_onfilterchangeEventHandler();

[ComVisible(false)]
public delegate void HTMLSelectElementEvents_onfocusEventHandler();

[ComVisible(false)]
public delegate void HTMLSelectElementEvents_onfocusinEventHandler();

[ComVisible(false)]
public delegate void HTMLSelectElementEvents_onfocusoutEventHandler();

[ComVisible(false)]
public delegate bool HTMLSelectElementEvents_onhelpEventHandler();

/// <summary>
/// onkeydown and onkeyup return void, but onkeypress between them returns bool. One handler method
/// therefore cannot be attached to all three key events without a wrapper.
/// </summary>
[ComVisible(false)]
public delegate void HTMLSelectElementEvents_onkeydownEventHandler();

[ComVisible(false)]
public delegate bool HTMLSelectElementEvents_onkeypressEventHandler();

[ComVisible(false)]
public delegate void HTMLSelectElementEvents_onkeyupEventHandler();

[ComVisible(false)]
public delegate void HTMLSelectElementEvents_onlayoutcompleteEventHandler();

[ComVisible(false)]
public delegate void HTMLSelectElementEvents_onlosecaptureEventHandler();

[ComVisible(false)]
public delegate void HTMLSelectElementEvents_onmousedownEventHandler();

[ComVisible(false)]
public delegate void HTMLSelectElementEvents_onmouseenterEventHandler();

/// <summary>
/// Like onmouseenter and onmousedown, this delegate takes no arguments and returns nothing, so the
/// handler learns only that the event fired.
/// </summary>
[ComVisible(false)]
public delegate void HTMLSelectElementEvents_onmouseleaveEventHandler();
