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
    }
}
