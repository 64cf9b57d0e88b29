/*
 * Bundles a sort key, sort direction, starting offset, page size and filter table into one mutable
 * object passed around as a single argument; the constructor sets each value through its property,
 * and nothing is checked or defaulted, so null or negative inputs are stored as given.
 */
using System.Collections;

namespace LanleRel.Comm
{
    public class PagingParams
    {
         private string _Sort;
         private OrderDirection.Direction _Dir;
         private int _Start;
         private int _Limit;
         /// <summary>
         /// The Hashtable is held by reference, so later changes made through the caller's table
         /// show here too; its keys and values are untyped objects that readers must cast.
         /// </summary>
         private Hashtable _filters;
         public PagingParams(string pSort,OrderDirection.Direction pDir,int pStart,int pLimit,Hashtable filters)
         {
             this.Sort = pSort;
             this.Dir = pDir;
             this.Start = pStart;
             this.Limit = pLimit;
             this.filters = filters;
         }

         public string Sort
         {
             get { return _Sort; }
             set { _Sort = value; }
         }


         public OrderDirection.Direction Dir
         {
             get { return _Dir; }
             set { _Dir = value; }
         }



         public int Start
        {
            get { return _Start; }
            set { _Start = value; }
        }


         public int Limit
        {
            get { return _Limit; }
            set { _Limit = value; }
        }

         public Hashtable filters
         {
             get { return _filters; }
             set { _filters = value; }
         }

    }
}
