/*
 * Keeps a size-limited on-disk cache of images fetched from an ibox. Each file is keyed by an MD5
 * of the box's unique id plus the URL, with the URL's extension appended. CacheIDForUrl downloads
 * the file into the cache folder on a miss, and AddUploadedImage moves a local upload in under the
 * same key. Purge deletes files once their total passes the limit.
 */
namespace Ibox
{
    using System;
    using System.IO;
    using Android.Content;
    using Android.Graphics;
    using Android.OS;
    using System.Net;
    using System.Linq;
    using System.Collections.Generic;
    using RestSharp.Contrib;

    public abstract class IboxImageCache
    {
        public class PortalModel{
            public string uniqueId { get; set; }
            public string userId { get; set; }
            public string portalSignature { get; set; }
        }
        protected PortalModel model;

        public PortalModel IboxPortalModel {
            get {
                return this.model;
            }
            set {
                this.model = value;
            }
        }
        /// <summary>
        /// Stored in bytes, so the 30 MB default is 31457280; the CacheSize property converts to
        /// and from whole megabytes.
        /// </summary>
        private int _CacheSize = 30 * 1024 * 1024; // 30 MB
        public int CacheSize
        {
            get
            {
                return this._CacheSize / 1024 / 1024; // in MB
            }
            set
            {
                // Setting a new size purges at once, so lowering the limit deletes files right
                // away, within Purge's five-minute age rule.
                this._CacheSize = value * 1024 * 1024; // in MB
                this.Purge();
            }
        }
        public IboxImageCache()
        {
            string path = PathForRepo();
            // An override that returns an empty path skips folder creation.
            if (path != "" && !Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
        }

        protected virtual string PathForRepo()
        {
    		string directory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.InternetCache);
    		return System.IO.Path.Combine(directory, "Images");
        }
        
        public virtual string CacheIDForUrl(string url, Model.GenericIbox ibox)
        {
            if (url == null)
            {
                return "";
            }
            else if (url.Length > 7 && url.Substring(0, 7) == "demo://")
            {
              return url;
            }
          else if (url.Length > 6 && url.Substring(0, 6) == "tmp://")
            {
              return url;
            } else if (url.Length > 6 && url.Substring(0, 6) == "res://") {
				return url;
			}
			//File is in app tmp dir? Then we have just imported it, so we use it directly
            else if (url.Length >= 6 && url.Contains(Path.GetTempPath()))
            {
                return url;
            }
            string cacheIDForURL = Privovia.Tools.Crypto.GetMd5(ibox.UniqueId + url) + Path.GetExtension(url);

            string filePath = this.PathForCacheIDInternal(cacheIDForURL);

            // return the cache id if the file exists
            // otherwise load the file from the url
            if (File.Exists(filePath))
            {
                return cacheIDForURL;
            }
            try
            {
                string querystring = "";
                // Portal boxes get a query string with user id, box id and portal signature, each
                // URL-encoded before substitution.
                if(ibox is Model.PortalIbox){
                    var portalIbox = (ibox as Model.PortalIbox);
                    querystring = "?userid={userid}&boxid={boxid}&portalsignature={portalsignature}";
                    querystring = querystring.Replace("{userid}", HttpUtility.UrlEncode(portalIbox.UserId.ToString()));
                    querystring = querystring.Replace("{boxid}", HttpUtility.UrlEncode(portalIbox.Boxid));
                    querystring = querystring.Replace("{portalsignature}", HttpUtility.UrlEncode(portalIbox.Portalsignature));      
                
                }
                using (WebClient _webClient = new WebClient())
                {
                    try
                    {
                        // The request goes to BaseDomain + url + query. A WebException deletes any
                        // partial file and logs the error; other errors are logged by the outer
                        // catch.
                        Uri uri = new Uri(ibox.BaseDomain + url + querystring);
                        _webClient.DownloadFile(uri, filePath);
                    }
                    catch (WebException ex)
                    {
                        File.Delete(filePath);
                        ibox.Dep.Log("Error while downloading book for image cache: " + ex.Message);
                    }
                }
            }
            catch (Exception e)
            {
                ibox.Dep.Log("Error while downloading book for image cache: " + e.Message);
            }
            // The id is returned even after a failed download, so no file may exist at its path.
            return cacheIDForURL;
        }

        public string PathForCacheIDInternal(string cacheID)
        {
            return Path.Combine(this.PathForRepo(), cacheID);
        }

        /// <summary>
        /// Walks files older than five minutes from oldest to newest, adding their sizes to a
        /// running total. A file that would push the total past the limit is deleted; younger files
        /// are neither counted nor deleted. Example: with a 30 MB limit and files of 20, 8 and 5 MB
        /// in that order, 28 MB is kept and the 5 MB file is deleted.
        /// </summary>
        public void Purge()
        {
            var path = this.PathForRepo();
            DirectoryInfo di = new DirectoryInfo(path);
            FileInfo[] picFiles = di.GetFiles();
            IEnumerable<FileInfo> sortedPictures = from image in picFiles
                where Math.Abs((DateTime.Now - image.CreationTime).TotalMinutes) > 5
                orderby image.CreationTime
                select image;

            long totalSize = 0;
            foreach (var pic in sortedPictures)
            {   
                var curSize = pic.Length;
                if (totalSize + curSize > this._CacheSize)
                    pic.Delete();
                else
                    totalSize += curSize;
            }
        }

        public virtual string AddUploadedImage(string serverPath, Model.GenericIbox ibox, string localPath)
        {
            if (serverPath == null)
            {
                return "";
            }
            else if (serverPath.Length > 7 && serverPath.Substring(0, 7) == "demo://")
            {
              return serverPath;
            }
            else if(ibox is Model.DemoIbox)
            {
                string filename = (DateTime.Now.Ticks).ToString() + ".jpg";
                string path = System.IO.Path.GetTempPath() + filename;

                File.Move(localPath, path);
                return "tmp://" + filename;
            }
             else
             {
                string cacheIDForURL = Privovia.Tools.Crypto.GetMd5(ibox.UniqueId + serverPath) + Path.GetExtension(serverPath);

                File.Move(localPath, this.PathForCacheIDInternal(cacheIDForURL));
                return cacheIDForURL;
            }
             
        }
    }
}
