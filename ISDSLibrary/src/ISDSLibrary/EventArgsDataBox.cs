/*
 * Event arguments carrying one DataBox, which the constructor sets and the settable property can
 * replace.
 */
using System;

namespace ISDSLibrary
{
    public class EventArgsDataBox : EventArgs
    {
        DataBox _databox;

        public DataBox dataBox
        {
            get
            {
                return _databox;
            }
            set
            {
                _databox = value;
            }
        }

        public EventArgsDataBox(DataBox dataBox)
        {
            _databox = dataBox;
        }

    }
}
