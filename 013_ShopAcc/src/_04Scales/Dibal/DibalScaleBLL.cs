/*
 * Saves one DibalScales row holding a scale's group, master and IP addresses, receive and send
 * ports, model, off flag and send settings. ID 0 inserts a new scale and returns the ID the
 * database assigns. Any other ID overwrites every field of that scale and returns the same ID.
 */
using ShopAcc._04Scales.ScalesDAL;
using System;
using System.Linq;

namespace ShopAcc._04Scales.Dibal
{
    public class DibalScaleBLL
    {
        public int ID { get; set; }
        public string ScaleGroup { get; set; }
        public string MasterAddress { get; set; }
        public string IpAddress { get; set; }
        /// <summary>
        /// Port numbers are stored as given, and nothing here checks their range.
        /// </summary>
        public int ReceptionPortRx { get; set; }
        public int SendPortTx { get; set; }
        public byte Model { get; set; }
        public bool Off { get; set; }
        public bool SendPopUp { get; set; }
        public string SendResult { get; set; }

        public static int Insert(string ConnectionString, DibalScaleBLL Entry)
        {
            // 0 marks a new scale, and the generated ID becomes known only after the submit.
            if (Entry.ID == 0)
            {
                ScalesUpdateDBDataContext db = new ScalesUpdateDBDataContext();
                db.Connection.ConnectionString = ConnectionString;

                DibalScale q = new DibalScale
                {
                    ScaleGroup = Entry.ScaleGroup,
                    MasterAddress = Entry.MasterAddress,
                    IpAddress = Entry.IpAddress,
                    ReceptionPortRx = Entry.ReceptionPortRx,
                    SendPortTx = Entry.SendPortTx,
                    Model = Entry.Model,
                    Off = Entry.Off,
                    SendPopUp = Entry.SendPopUp,
                    SendResult = Entry.SendResult,
                };
                db.DibalScales.InsertOnSubmit(q);
                db.SubmitChanges();
                return q.ID;
            }
            else
            {
                ScalesUpdateDBDataContext db = new ScalesUpdateDBDataContext();
                db.Connection.ConnectionString = ConnectionString;

                // Single throws when no scale has this ID, so nothing is saved for an unknown ID.
                DibalScale q = db.DibalScales.Single(p => p.ID == Entry.ID);
                q.ID = Entry.ID;
                q.ScaleGroup = Entry.ScaleGroup;
                q.MasterAddress = Entry.MasterAddress;
                q.IpAddress = Entry.IpAddress;
                q.ReceptionPortRx = Entry.ReceptionPortRx;
                q.SendPortTx = Entry.SendPortTx;
                q.Model = Entry.Model;
                q.Off = Entry.Off;
                q.SendPopUp = Entry.SendPopUp;
                q.SendResult = Entry.SendResult;

                // All fields of Entry replace the stored ones, including null strings.
                db.SubmitChanges();
                return q.ID;
            }
        }

    }
}
