/*
 * Holds the state of one run as plain get/set properties over private fields, with no checks or
 * side effects in any accessor. The constructor fills every field with a starting value so the
 * lists begin empty rather than null. SetData swaps in whole result and log lists in one call and
 * stamps the change time. LastUpdate moves only through the constructor and SetData; assigning any
 * other property directly, such as the counters, leaves it unchanged.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Obsalin
{
    public class AppSession
    {
        /// <summary>
        /// Every backing field carries this attribute, so debugger views list each value once,
        /// under its property, instead of twice.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _code;
        public string Code
        {
            get => _code;
            set => _code = value;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _name;
        public string Name
        {
            get => _name;
            set => _name = value;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _lastProcess;
        public string LastProcess
        {
            get => _lastProcess;
            set => _lastProcess = value;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _searchKeyword;
        public string SearchKeyword
        {
            get => _searchKeyword;
            set => _searchKeyword = value;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _category;
        public string Category
        {
            get => _category;
            set => _category = value;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _targetLimit;
        public int TargetLimit
        {
            get => _targetLimit;
            set => _targetLimit = value;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isDebug;
        public bool IsDebug
        {
            get => _isDebug;
            set => _isDebug = value;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isLoadImage;
        public bool IsLoadImage
        {
            get => _isLoadImage;
            set => _isLoadImage = value;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _page;
        public int Page
        {
            get => _page;
            set => _page = value;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _scrollKe;
        public int ScrollKe
        {
            get => _scrollKe;
            set => _scrollKe = value;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isProcessing;
        public bool IsProcessing
        {
            get => _isProcessing;
            set => _isProcessing = value;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isStopScroll;
        public bool IsStopScroll
        {
            get => _isStopScroll;
            set => _isStopScroll = value;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private AppSettings _cfg;
        public AppSettings Cfg
        {
            get => _cfg;
            set => _cfg = value;
        }

        /// <summary>
        /// Targets, Results, Logs, ListIds and ListIdsStr hand out the live list, so callers that
        /// add to the returned list change the session's own contents.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<LeadTarget> _targets;
        public List<LeadTarget> Targets
        {
            get => _targets;
            set => _targets = value;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<Lead> _results;
        public List<Lead> Results
        {
            get => _results;
            set => _results = value;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<Log> _logs;
        public List<Log> Logs
        {
            get => _logs;
            set => _logs = value;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<string> _listIds;
        public List<string> ListIds
        {
            get => _listIds;
            set => _listIds = value;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<string> _listIdsStr;
        public List<string> ListIdsStr
        {
            get => _listIdsStr;
            set => _listIdsStr = value;
        }

        /// <summary>
        /// JmlInsert, JmlUpdate and JmlIgnored are only read or set from outside; nothing here
        /// increments them, and they restart at 0 for each new session.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _jmlInsert;
        public int JmlInsert
        {
            get => _jmlInsert;
            set => _jmlInsert = value;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _jmlUpdate;
        public int JmlUpdate
        {
            get => _jmlUpdate;
            set => _jmlUpdate = value;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _jmlIgnored;
        public int JmlIgnored
        {
            get => _jmlIgnored;
            set => _jmlIgnored = value;
        }

        /// <summary>
        /// Stored in UTC by both writers here, so any local-time display needs a conversion.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _lastUpdate;
        public DateTime LastUpdate
        {
            get => _lastUpdate;
            set => _lastUpdate = value;
        }

        /// <summary>
        /// Only code, name and settings come from the caller; everything else gets a fixed default,
        /// so two sessions built with the same arguments start out identical apart from LastUpdate.
        /// </summary>
        public AppSession(string code, string name, AppSettings cfg)
        {
            _code = code;
            _name = name;
            _lastProcess = "";
            _searchKeyword = "";
            _category = "";
            // A fresh session aims for 10 targets until a caller sets TargetLimit.
            _targetLimit = 10;
            _isDebug = false;
            _isLoadImage = false;
            // Page and ScrollKe both start at 1 rather than 0.
            _page = 1;
            _scrollKe = 1;
            _isProcessing = false;
            _isStopScroll = false;
            // The settings object is stored as the same reference, not cloned, and a null cfg is
            // kept as null.
            Cfg = cfg;
            _targets = new List<LeadTarget>();
            _results = new List<Lead>();
            _logs = new List<Log>();
            _listIds = new List<string>();
            _listIdsStr = new List<string>();
            _jmlInsert = 0;
            _jmlUpdate = 0;
            _jmlIgnored = 0;
            // Marks creation time, so LastUpdate is meaningful before any SetData call.
            _lastUpdate = DateTime.UtcNow;
        }

        /// <summary>
        /// Replaces both lists by reference instead of merging, so earlier results and logs are
        /// dropped from the session and later edits to the passed lists show through it. Null
        /// arguments are stored as given. The timestamp updates even when the same lists are passed
        /// back in.
        /// </summary>
        public void SetData(List<Lead> results, List<Log> logs)
        {
            _results = results;
            _logs = logs;
            _lastUpdate = DateTime.UtcNow;
        }
    }
}
