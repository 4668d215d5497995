namespace BelmeRix
{
    partial class ProcessFaxQue
    {
        /// <summary>The "data" of the fax service's reply: a sent fax's job id and status, or a listed fax (inbound "1" for a received one).</summary>
        class data
        {
            public string id { get; set; }
            public string status { get; set; }
            public string inbound { get; set; }
            public string from_number { get; set; }
            public string page_count { get; set; }
        }

        /// <summary>The "data" of the fax service's reply to a download request: where the fax's file is.</summary>
        class dataDownload
        {
            public string download_url { get; set; }
        }
    }
}
