/*
 * Downloads the file at the URL given as the task's first parameter into the public external
 * storage root on a background thread. It returns the saved file's path, or null if any exception
 * occurs.
 */
using System;
using Android.OS;
using Java.IO;
using Java.Net;

namespace EllaLix
{
    public class ApkUpdateAsyncTask : AsyncTask
    {
        protected override Java.Lang.Object DoInBackground(params Java.Lang.Object[] @params)
        {
            string today = DateTime.Now.ToString("yyyyMMddHHmmss");
            // The seconds-level timestamp gives each download its own file name, so downloads
            // started in different seconds do not overwrite each other.
            string apkrealpath = Android.OS.Environment.GetExternalStoragePublicDirectory("").AbsolutePath + "/SkuDroid" + today + ".apk";
            try
            {

                URL url = new URL(@params[0].ToString());
                URLConnection connection = url.OpenConnection();
                connection.Connect();

                // download the file
                InputStream input = new BufferedInputStream(url.OpenStream());
                OutputStream output = new FileOutputStream(apkrealpath);

                byte[] data = new byte[1024];

                int count;
                // Read returns -1 at end of stream, and only count bytes are written, so a short
                // final chunk is not padded.
                while ((count = input.Read(data)) != -1)
                {

                    
                    output.Write(data, 0, count);
                }

                output.Flush();
                output.Close();
                input.Close();
            }
            catch (System.Exception e)
            {
                return null;
                
            }
            return (Java.Lang.Object)apkrealpath;
        }
    }
}
