/*
 * Holds an array of type_specific_data records in all, next to integer fields first and last.
 */
using System;

namespace ada.tags
{
    namespace external_tag_htable
    {
        [Serializable]
        public class TtableB
        {
            public type_specific_data[] all;
            public int first;
            public int last;
        }
    }
}
