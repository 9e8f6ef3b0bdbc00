/*
 * Pushes numbered fragments to the browser over one held-open response, writing and flushing each
 * piece and then pausing before the next.
 */
using System;
using System.Threading;
using Galbenia.Web.Data;
using Galbenia.Web.Mvc;
using Galbenia.Web.Script;
using Galbenia.Web.Script.Sharp;
using Galbenia.Web.Validation;

namespace ServerPush {
	public class Test : Page {
		public override void Initialize() {
			base.Initialize();
			var response = HttpContext.Response;

			Test1(response);

			response.End();
		}

		private void Test1(System.Web.HttpResponse response) {
			for (int i = 1; i <= 10; i++) {
				// Clear drops unflushed buffered output, so each flush sends only the current
				// script.
				response.Clear();
				response.Write("<script>alert(" + i + ")</script>" + Environment.NewLine);
				response.Flush();

				// Ten passes at 2000 ms keep the request open about 20 seconds.
				Thread.Sleep(2000);
			}
		}

		private void Test2(System.Web.HttpResponse response) {
			string pieceBoundary = "----ThisRandomString--" + Environment.NewLine;

			// A part delimiter is "--" plus this boundary, which gives the
			// "----ThisRandomString--" that pieceBoundary writes.
			response.ContentType = "multipart/mixed;boundary=--ThisRandomString--";
			response.Write(Environment.NewLine);
			response.Write(pieceBoundary);

			for (int i = 1; i <= 10; i++) {
				response.Write("Content-type:text/html" + Environment.NewLine);
				response.Write(Environment.NewLine);
				response.Write(i + "<br>" + Environment.NewLine);
				response.Write(pieceBoundary);
				response.Flush();

				Thread.Sleep(1000);
			}
		}
	}
}
