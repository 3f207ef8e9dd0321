/*
 * Loads every phrase ordered by id, using a new context on each call.
 */
using System;
using System.Linq;
using DRASAREN.Model;

namespace DRASAREN.BusinessObject
{
    public class PhraseBO
    {
        public Phrase[] GetList()
        {
            try
            {
                ixtevik_erpEntities ctx = new ixtevik_erpEntities();
                var objList = (from p in ctx.Phrase
                               orderby p.Id_Phrase
                               select p);
                return objList.ToArray<Phrase>();
            }
            catch (Exception ex)
            {
                // Any failure is written to the event log and returned to the caller as null
                // instead of an array.
                LogMessage.WriteMessage(ex.Message);
                return null;
            }
        }
    }
}
