// Stand-in for AForge.NET's video library (AForge.Video.DirectShow): the list of DirectShow
// devices of a category. Written from the program's callers, with only the members they use.
// This stand-in has no DirectShow: it lists no device, so a caller takes its own "no camera" path.
using System;
using System.Collections.Generic;

namespace AForge.Video.DirectShow
{
    public static class FilterCategory
    {
        // CLSID_VideoInputDeviceCategory
        public static readonly Guid VideoInputDevice = new Guid("860BB310-5D01-11d0-BD3B-00A0C911CE86");
    }

    public class FilterInfo
    {
        private string name;
        private string monikerString;

        public FilterInfo(string name, string monikerString)
        {
            this.name = name;
            this.monikerString = monikerString;
        }

        public string Name
        {
            get { return name; }
        }

        public string MonikerString
        {
            get { return monikerString; }
        }
    }

    public class FilterInfoCollection
    {
        private List<FilterInfo> filtros = new List<FilterInfo>();

        public FilterInfoCollection(Guid category)
        {
        }

        public int Count
        {
            get { return filtros.Count; }
        }

        public FilterInfo this[int index]
        {
            get { return filtros[index]; }
        }
    }
}
