/*
 * Looks up a player profile over HTTP and maps the JSON reply into a MojangUserInfo.
 * RequestProfile builds the URL from BaseAddress and reads at most MaxResponseSize bytes of the
 * body, decoding them as ASCII. It then either reports a blank response or copies each field of
 * the deserialized jsonMojangUserInfo across.
 */
using System;
using System.Net;
using System.Runtime.Serialization;
using System.Text;
using FenteVel.JSON;
using System.IO;

namespace FenteVel.Protocols.Mojang
{
    public class MojangAPI
    {
        private const int MaxResponseSize = 16 * 1024; // 16 KB

        /// <summary>
        /// Private so the type is used only through its static members.
        /// </summary>
        private MojangAPI()
        {
        }

        /// <summary>
        /// Address of the profile service, without a trailing slash.
        /// </summary>
        public static string BaseAddress { get; set; } = "https://api.mojang.com";

        public static MojangUserInfo RequestProfile( string username )
        {
            string url = string.Format( "{0}/users/profiles/minecraft/{1}", BaseAddress, username );
            WebRequest request = WebRequest.Create( url );
            request.Method = "GET";
            // Network failures and non-success HTTP status codes surface here as WebException, not
            // as Error fields.
            WebResponse response = request.GetResponse();

            byte[] responseContent = new byte[MaxResponseSize];
            Stream responseStream = response.GetResponseStream();
            int i = 0;
            int read;
            // Loops because one Read may return fewer bytes than asked. It stops at end of stream
            // or once the buffer is full, so only the first 16 KB of a larger body are read.
            while ( i < MaxResponseSize && ( read = responseStream.Read( responseContent, i, MaxResponseSize - i ) ) > 0 )
                i += read;

            responseStream.Close();
            string responseText = Encoding.ASCII.GetString( responseContent, 0, i );

            MojangUserInfo ri = new MojangUserInfo();
            // An empty body sets both Error and ErrorMessage to "Blank response" and leaves the
            // profile fields at their defaults.
            if ( string.IsNullOrEmpty( responseText ) )
            {
                ri.Error = "Blank response";
                ri.ErrorMessage = "Blank response";
                return ri;
            }
            jsonMojangUserInfo result = JsonEngine.Deserialize< jsonMojangUserInfo >( responseText );
            ri.ID = result.id;
            ri.Name = result.name;
            ri.Legacy = result.legacy;
            ri.Demo = result.demo;
            ri.Error = result.error;
            ri.ErrorMessage = result.errorMessage;
            return ri;
        }

        /// <summary>
        /// Target type for the JSON reply; RequestProfile copies each of its six members into
        /// MojangUserInfo one by one.
        /// </summary>
        [ DataContract ]
        public class jsonMojangUserInfo
        {
            [ DataMember ]
            public Guid id { get; set; }

            [ DataMember ]
            public string name { get; set; }

            [ DataMember ]
            public bool legacy { get; set; }

            [ DataMember ]
            public bool demo { get; set; }

            [ DataMember ]
            public string error { get; set; }

            [ DataMember ]
            public string errorMessage { get; set; }
        }
    }
}
