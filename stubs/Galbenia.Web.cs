// Stand-in for the Galbenia.Web framework: only what src/Test.cs uses.
namespace Galbenia.Web.Data {}
namespace Galbenia.Web.Script.Sharp {}
namespace Galbenia.Web.Validation {}
namespace Galbenia.Web.Mvc {
	public class Page : System.Web.IHttpHandler {
		public System.Web.HttpContext HttpContext { get; private set; }
		public bool IsReusable { get { return false; } }

		public void ProcessRequest(System.Web.HttpContext context) {
			HttpContext = context;
			Initialize();
		}

		public virtual void Initialize() {}
	}
}
