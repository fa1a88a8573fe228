/*
 * Holds a flat set of public string fields, each starting as an empty string so none begins null,
 * plus a status flag that starts true; the Serializable attribute lets the binary formatter write
 * the whole object out.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;

namespace FENRELIX.Gui
{
    [Serializable]
    public class PrInf
    {
        public string UserName = "";
        public string UserAdr = "";
        public string UserLoc = "";
        public string UserTel = "";
        public string UserAuftNr = "";

        public string ProvName = "";
        public string Provcomp = "";
        public string ProvAdr = "";
        public string ProvLoc = "";
        public string ProvTel = "";

        public string ObjeAdr = "";
        public string ObjeLoc = "";
        public string ObjeKontakt = "";
        public string ObjeTel = "";

        public string ServDat = "";
        public string ServProv = "";
        public bool status = true;
    }
}
