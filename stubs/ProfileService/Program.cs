// Stand-in for the profile service FenteVel's MojangAPI asks (GET {base}/users/profiles/minecraft/{name}),
// on 127.0.0.1 with HttpListener. Known names get {"id":"<32 hex digits>","name":"<name>"}; an unknown
// name gets 204 with an empty body, which MojangAPI reports as "Blank response".
// Usage: ProfileService <port> [name=id ...]   (id: 32 hex digits)
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;

namespace FenteVel.Stubs.ProfileService
{
    class Program
    {
        const string ProfilePath = "/users/profiles/minecraft/";

        static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("Usage: ProfileService <port> [name=id ...]");
                return 1;
            }
            int port = int.Parse(args[0]);

            // Names are looked up with the dictionary's default, case-sensitive comparer and
            // echoed back as requested, while the public profile service matches names regardless
            // of case and returns the stored spelling.
            Dictionary<string, Guid> profiles = new Dictionary<string, Guid>();
            for (int i = 1; i < args.Length; i++)
            {
                string[] pair = args[i].Split('=');
                profiles[pair[0]] = new Guid(pair[1]);
            }
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
            listener.Start();
            Console.WriteLine("ready http://127.0.0.1:{0}{1}<name>", port, ProfilePath);

            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                HttpListenerResponse response = context.Response;
                string path = context.Request.Url.AbsolutePath;
                string requested = path.StartsWith(ProfilePath) ? Uri.UnescapeDataString(path.Substring(ProfilePath.Length)) : "";
                Guid id;
                if (context.Request.HttpMethod != "GET" || !path.StartsWith(ProfilePath))
                {
                    response.StatusCode = 404;
                }
                else if (profiles.TryGetValue(requested, out id))
                {
                    byte[] body = Encoding.UTF8.GetBytes(string.Format("{{\"id\":\"{0}\",\"name\":\"{1}\"}}", id.ToString("N"), requested));
                    response.ContentType = "application/json";
                    response.ContentLength64 = body.Length;
                    response.OutputStream.Write(body, 0, body.Length);
                }
                else
                {
                    response.StatusCode = 204;
                }
                response.Close();
            }
        }
    }
}
