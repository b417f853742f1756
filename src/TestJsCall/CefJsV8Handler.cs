using System;
using System.Reflection;
using Xilium.CefGlue;

namespace velronia.TestJsCall
{
    // The handler behind the page scripts' "YS" extension: it carries their calls to JsEvent.
    public class CefJsV8Handler : CefV8Handler
    {
        private readonly JsEvent jsEvent;

        public CefJsV8Handler(JsEvent jsEvent)
        {
            this.jsEvent = jsEvent;
        }

        // A call of YS.name(...) runs the JsEvent method of that name with the call's arguments and gives back its
        // value; what the method throws comes back as the script's exception.
        protected override bool Execute(string name, CefV8Value obj, CefV8Value[] arguments, out CefV8Value returnValue, out string exception)
        {
            returnValue = null;
            exception = null;
            MethodInfo method = typeof(JsEvent).GetMethod(name);
            if (method == null)
            {
                return false;
            }
            try
            {
                object value = method.Invoke(jsEvent, Array.ConvertAll(arguments, a => (object)a.GetStringValue()));
                if (value != null)
                {
                    returnValue = CefV8Value.CreateString(value.ToString());
                }
            }
            catch (TargetInvocationException ex)
            {
                exception = ex.InnerException.Message;
            }
            return true;
        }
    }
}
