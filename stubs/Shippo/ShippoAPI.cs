// Stands in for the Shippo shipping-label service's client (not served by any registry): buying a
// label, tracking a parcel and refunding (voiding) a label. No service is reached: like the
// service's test mode, a label is a blank picture with a made-up tracking number, tracking tells
// the status is unknown, and a refund is queued.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Shippo
{
    public class Transaction
    {
        public object ObjectId;
        public object Status;
        public object TrackingNumber;
        public object LabelURL;
        public object Carrier;
        public object Amount;
    }

    public class Track
    {
        public object Carrier;
        public object TrackingNumber;
        public object TrackingStatus;

        public override string ToString()
        {
            return "Carrier : " + Carrier + "\r\nTracking No : " + TrackingNumber + "\r\nStatus : " + TrackingStatus;
        }
    }

    public class Refund
    {
        public object ObjectId;
        public object Status;
        public object Transaction;
    }

    public static class ShippoAPI
    {
        /// <summary>Buys a label of the carrier for a parcel of the weight (lb) to the address.</summary>
        public static Transaction ShippoCreateLabel(string name, string street, string city, string state, string zip, string phone, string weight, string carrier)
        {
            string id = Guid.NewGuid().ToString("N");
            string file = Path.Combine(Path.GetTempPath(), "shippo_" + id + ".png");
            using (Bitmap label = new Bitmap(400, 600))
            using (Graphics g = Graphics.FromImage(label))
            {
                g.Clear(Color.White);
                g.DrawString(carrier + "\n" + name + "\n" + street + "\n" + city + ", " + state + " " + zip, SystemFonts.DefaultFont, Brushes.Black, 10, 10);
                label.Save(file, ImageFormat.Png);
            }
            return new Transaction { ObjectId = id, Status = "SUCCESS", TrackingNumber = "SHIPPO" + DateTime.Now.Ticks, LabelURL = new Uri(file).AbsoluteUri, Carrier = carrier, Amount = "0.00" };
        }

        public static Track ShippoTracking(string trackingNumber, string carrier)
        {
            return new Track { Carrier = carrier, TrackingNumber = trackingNumber, TrackingStatus = "UNKNOWN" };
        }

        public static Refund ShippoRefund(string transactionId)
        {
            return new Refund { ObjectId = Guid.NewGuid().ToString("N"), Status = "QUEUED", Transaction = transactionId };
        }
    }
}
