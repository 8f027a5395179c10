/*
 * Builds and loads a cached XML feed for one host and port, then exposes values read from it. The
 * constructor assembles a download URL and a cache file path, and empties the cache folder while a
 * shared static flag is still zero. It downloads the feed into the cache file when the file is
 * missing or a refresh is requested, then parses the cache file and selects its item nodes. A
 * download failure is only logged, so parsing still falls back to any cache file already on disk;
 * a parse failure sets the failure status instead. GetFields, GetFirstValue and GetAllRecords all
 * read the selected item nodes, so GetStatusCode tells whether they can be used.
 */
using System;
using System.IO;
using System.Net;

namespace App.Holders
{
    class FeedLoader
    {
        string feedFileName;
        /// <summary>
        /// Filled from a special folder chosen by a table constant; the cache directory is derived
        /// from it by appending a table string.
        /// </summary>
        public string CacheFolder;
        System.Xml.XmlDocument xmlDocument;
        /// <summary>
        /// Set only after the XML loads and stays null when the constructor fails; every reader
        /// method below indexes into it.
        /// </summary>
        System.Xml.XmlNodeList itemNodes;
        System.Net.HttpWebRequest request;
        /// <summary>
        /// Static, so it is shared by all instances in the process; the cache clear below runs only
        /// while it is zero.
        /// </summary>
        static int cacheCleared = 0;
        /// <summary>
        /// Starts at one table constant, is set to another after a successful parse and to a third
        /// in the outer catch; GetStatusCode returns it.
        /// </summary>
        int statusCode;

        public FeedLoader(string host, int refresh, string port = "80")
        {
            feedFileName = StringTable.Get(25498);
            CacheFolder = Environment.GetFolderPath((System.Environment.SpecialFolder)ConstantTable.Get(20228));
            statusCode = ConstantTable.Get(20232);

            // Used only in log messages; unlike the request URL built below it has no port, so
            // logged URLs omit the port.
            string feedUrl = string.Concat(StringTable.Get(4831), host, StringTable.Get(225), feedFileName);
            string cacheDirectory = string.Concat(CacheFolder, StringTable.Get(30970));
            // Host and port are both part of the file name, so each host and port pair gets its
            // own cache file, and a refresh for one does not touch another.
            string cacheFile = string.Concat(new string[] {
                                              cacheDirectory,
                                              StringTable.Get(225), host, StringTable.Get(4821), port, StringTable.Get(4821), feedFileName });

            xmlDocument = new System.Xml.XmlDocument();
            try
            {
            try
            {
                if (!Directory.Exists(cacheDirectory))
                {
                    System.IO.DirectoryInfo createdDirectory =
                        Directory.CreateDirectory(cacheDirectory);
                }
                #region Clear only once
                // Deletes every file in the cache directory that matches the table pattern,
                // including files cached for other hosts, before this instance downloads anything.
                if (cacheCleared == 0)
                {
                    string[] oldFiles = Directory.GetFiles(cacheDirectory, StringTable.Get(30993));
                    for (int index = ConstantTable.Get(20268); index < oldFiles.Length; index += ConstantTable.Get(20272))
                    {
                        string oldFile = oldFiles[index];
                        File.Delete(oldFile);
                    }
                    cacheCleared = ConstantTable.Get(20276);
                }
                #endregion

                #region Download XML
                // Downloads when no cache file exists yet or when refresh equals the table
                // constant; otherwise the existing file is parsed as is.
                if (!File.Exists(cacheFile) || refresh == ConstantTable.Get(20280))
                {
                    #region Download XML : Create request
                    // Differences of Environment.TickCount give elapsed milliseconds for each
                    // step; the int subtraction stays correct across the counter wrapping for
                    // short intervals.
                    int startTicks = Environment.TickCount;
                    Log(StringTable.Get(19923), StringTable.Get(31004));
                    this.request = (System.Net.HttpWebRequest)
                                                WebRequest.Create(string.Concat(new string[] {
                                                              StringTable.Get(4831),
                                                              host,
                                                              StringTable.Get(222),
                                                              port,
                                                              StringTable.Get(225),
                                                              feedFileName }));
                    Quarry.Call(this.request,
                                           ConstantTable.Get(20312));
                    // ReadWriteTimeout is in milliseconds and bounds each read from the response
                    // stream in the copy loop.
                    this.request.ReadWriteTimeout = ConstantTable.Get(20316);
                    Brook.Call(this.request,
                                  ConstantTable.Get(20320) != 0);

                    string requestCategory = StringTable.Get(19923);
                    string requestText = StringTable.Get(31039);
                    int requestElapsed = Environment.TickCount - startTicks;
                    Log(requestCategory, string.Concat(requestText, requestElapsed.ToString()));
                    #endregion

                    #region Download XML : Get HttpWebResponse
                    startTicks = Environment.TickCount;
                    Log(StringTable.Get(19923), StringTable.Get(31102));
                    // GetResponse throws WebException for failed connections and error status
                    // codes; that goes to the catch after the download, which only logs.
                    System.Net.WebResponse response = this.request.GetResponse();
                    string responseCategory = StringTable.Get(19923);
                    string responseText = StringTable.Get(31157);
                    int responseElapsed = Environment.TickCount - startTicks;
                    Log(responseCategory, string.Concat(responseText, responseElapsed.ToString()));
                    #endregion

                    #region Download XML : Get response stream
                    startTicks = Environment.TickCount;
                    Log(StringTable.Get(19923), StringTable.Get(31226));
                    System.IO.Stream responseStream = response.GetResponseStream();
                    string streamCategory = StringTable.Get(19923);
                    string streamText = StringTable.Get(31291);
                    int streamElapsed = Environment.TickCount - startTicks;
                    Log(streamCategory, string.Concat(streamText, streamElapsed.ToString()));
                    #endregion

                    #region Download XML : Write data to file
                    startTicks = Environment.TickCount;
                    Log(StringTable.Get(19923), StringTable.Get(31372));
                    // The file is opened before the copy begins, so a failed copy can delete it in
                    // the catch below.
                    System.IO.FileStream fileStream = new System.IO.FileStream(cacheFile,
                            (System.IO.FileMode)ConstantTable.Get(20324),
                            (System.IO.FileAccess)ConstantTable.Get(20328));
                    string fileCategory = StringTable.Get(19923);
                    string fileText = StringTable.Get(31415);
                    int fileElapsed = Environment.TickCount - startTicks;
                    Log(fileCategory, string.Concat(fileText, fileElapsed.ToString()));

                    try
                    {
                    byte[] buffer = new byte[ConstantTable.Get(20332)];
                    startTicks = Environment.TickCount;
                    Log(StringTable.Get(19923), StringTable.Get(31474));
                    int bytesRead = responseStream.Read(buffer, ConstantTable.Get(20336), buffer.Length);
                    string readCategory = StringTable.Get(19923);
                    string readText = StringTable.Get(31509);
                    int readElapsed = Environment.TickCount - startTicks;
                    Log(readCategory, string.Concat(readText, readElapsed.ToString()));
                    startTicks = Environment.TickCount;
                    Log(StringTable.Get(19923), StringTable.Get(31560));
                    // Stream.Read returns 0 at end of stream, so the loop stops once the count is
                    // no longer above the table threshold; each chunk is written with the count
                    // actually read, not the buffer length.
                    while (bytesRead > ConstantTable.Get(20348))
                    {
                        fileStream.Write(buffer, ConstantTable.Get(20340), bytesRead);
                        bytesRead = responseStream.Read(buffer, ConstantTable.Get(20344), buffer.Length);
                    }
                    }
                    catch
                    {
                        // Releases the handles and deletes the partly written cache file before
                        // rethrowing, so the parse step never sees a truncated file; the rethrow
                        // is logged by the catch below, and the parse then fails on the missing
                        // file and sets the failure status.
                        fileStream.Dispose();
                        responseStream.Dispose();
                        response.Close();
                        System.IO.File.Delete(cacheFile);
                        throw;
                    }
                    string copyCategory = StringTable.Get(19923);
                    string copyText = StringTable.Get(31599);
                    int copyElapsed = Environment.TickCount - startTicks;
                    Log(copyCategory, string.Concat(copyText, copyElapsed.ToString()));
                    #endregion

                    #region Download XML : Close streams
                    // The request field is cleared once the response is closed; the streams are
                    // closed here only on the success path.
                    response.Close();
                    this.request = null;
                    fileStream.Close();
                    responseStream.Close();
                    #endregion
                }
                #endregion
            }
            catch (System.Exception downloadError)
            {
                // Logs the error with the feed URL and lets control continue to the parse step, so
                // a failed download with an earlier cache file still on disk ends in a successful
                // load of that older copy.
                Log(StringTable.Get(3200), string.Concat(StringTable.Get(31654), SingletonHolder123.Call(downloadError), StringTable.Get(31689), feedUrl));
            }
            int loadStartTicks = Environment.TickCount;
            Log(StringTable.Get(19923), StringTable.Get(31706));
            System.Xml.XmlTextReader xmlReader = new System.Xml.XmlTextReader(cacheFile);
            // With no resolver, references in the feed to external DTDs or entities aren't fetched
            // while parsing.
            xmlReader.XmlResolver = null;
            xmlDocument.Load(xmlReader);
            string loadCategory = StringTable.Get(19923);
            string loadText = StringTable.Get(31755);
            int loadElapsed = Environment.TickCount - loadStartTicks;
            Log(loadCategory, string.Concat(loadText, loadElapsed.ToString()));

            // Reached only when Load succeeded.
            this.statusCode = ConstantTable.Get(20352);

            this.itemNodes = xmlDocument.SelectNodes(StringTable.Get(31820));
            xmlReader.Close();
            }
            catch (System.Exception error)
            {
                // Catches failures from the parse step, including a cache file that is absent
                // after a failed download; it logs the host and URL, sets the failure status and
                // leaves itemNodes null.
                string errorCategory = StringTable.Get(3200);
                string errorText =
                  string.Concat(new string[] {
                                                StringTable.Get(31869),
                                                SingletonHolder123.Call(error),
                                                StringTable.Get(31908),
                                                host,
                                                StringTable.Get(31689),
                                                feedUrl });
                Log(errorCategory, errorText);
                this.statusCode = ConstantTable.Get(20384);
            }
        }

        public int GetStatusCode()
        {
            return statusCode;
        }

        void Log(string category, string message)
        {
            // A new FileLogger is created for every message, and nothing is kept between calls.
            FileLogger logger = new FileLogger();
            logger.LogEvent(category, message);
            logger = null;
        }

        #region Functions
        /// <summary>
        /// Each field applies a fixed XPath to one item node chosen by a table index. An index past
        /// the list end makes Item return null, so SelectSingleNode throws; a missing child instead
        /// passes null to XmlValueReader.Call. A null itemNodes throws at once.
        /// </summary>
        public string[] GetFields()
        {
            string[] fields = new string[ConstantTable.Get(20128)];
            fields[ConstantTable.Get(20132)] = XmlValueReader.Call(itemNodes.Item(ConstantTable.Get(20136)).SelectSingleNode(StringTable.Get(30777)));
            fields[ConstantTable.Get(20140)] = XmlValueReader.Call(itemNodes.Item(ConstantTable.Get(20144)).SelectSingleNode(StringTable.Get(30798)));
            fields[ConstantTable.Get(20148)] = XmlValueReader.Call(itemNodes.Item(ConstantTable.Get(20152)).SelectSingleNode(StringTable.Get(30819)));
            fields[ConstantTable.Get(20156)] = XmlValueReader.Call(itemNodes.Item(ConstantTable.Get(20160)).SelectSingleNode(StringTable.Get(30844)));
            fields[ConstantTable.Get(20164)] = XmlValueReader.Call(itemNodes.Item(ConstantTable.Get(20168)).SelectSingleNode(StringTable.Get(30865)));
            return fields;
        }

        /// <summary>
        /// Any exception, including one from itemNodes being null after a failed load, becomes a
        /// fixed table string instead of propagating.
        /// </summary>
        public string GetFirstValue()
        {
            try
            {
                return XmlValueReader.Call(itemNodes.Item(ConstantTable.Get(20172)).SelectSingleNode(StringTable.Get(30892)));
            }
            catch (System.Exception)
            {
                return StringTable.Get(30911);
            }
        }

        public string[][] GetAllRecords()
        {
            int index = ConstantTable.Get(20180);
            string[] fields = GetFields();
            // The record count is parsed from one of the GetFields values; Convert.ToInt32 returns
            // 0 for a null string, which gives an empty result, and throws FormatException for
            // non-numeric text.
            int count = Convert.ToInt32(fields[ConstantTable.Get(20176)]);
            string[][] records = new string[count][];

            for (index = ConstantTable.Get(20180); index < count; index += ConstantTable.Get(20224))
            {
                records[index] = new string[ConstantTable.Get(20184)];
                // The same record node list is selected again from one item node on every pass;
                // index serves as both the record slot and the node position, so a count larger
                // than the number of matching nodes makes Item return null and the next call
                // throw.
                System.Xml.XmlNodeList recordNodes = itemNodes.Item(ConstantTable.Get(20188)).SelectNodes(StringTable.Get(30918));
                records[index][ConstantTable.Get(20192)] = XmlValueReader.Call(recordNodes.Item(index).SelectSingleNode(StringTable.Get(4106)));
                records[index][ConstantTable.Get(20196)] = XmlValueReader.Call(recordNodes.Item(index).SelectSingleNode(StringTable.Get(30933)));
                records[index][ConstantTable.Get(20200)] = XmlValueReader.Call(recordNodes.Item(index).SelectSingleNode(StringTable.Get(30942)));
                // Two of the record values come from fixed positions in this child node list
                // rather than from separate XPath queries.
                System.Xml.XmlNodeList childNodes = recordNodes.Item(index).SelectNodes(StringTable.Get(30963));
                records[index][ConstantTable.Get(20204)] = XmlValueReader.Call(childNodes.Item(ConstantTable.Get(20208)));
                records[index][ConstantTable.Get(20212)] = XmlValueReader.Call(childNodes.Item(ConstantTable.Get(20216)));
                records[index][ConstantTable.Get(20220)] = XmlValueReader.Call(recordNodes.Item(index).SelectSingleNode(StringTable.Get(5420)));
            }

            return records;
        }
        #endregion
    }
}
