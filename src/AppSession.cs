/*
 * Holds the mutable state of one collection run, kept as a single object whose members are read
 * and updated directly by other code. Every property is a plain get/set over its private field,
 * with no validation or change notification. The constructor fills in defaults so that the lists
 * are usable and the counters start at zero. SetData later swaps in whole result and log lists and
 * stamps the time.
 */
using Obsalin.Shared.Models;
using System;
using System.Collections.Generic;

namespace Obsalin
{
	public class AppSession
	{
		private string _code;

		private string _name;

		private string _lastProcess;

		private string _searchKeyword;

		private string _category;

		private int _targetLimit;

		private bool _isDebug;

		private bool _isLoadImage;

		private int _page;

		private int _scrollKe;

		private bool _isProcessing;

		private bool _isStopScroll;

		private AppSettings _cfg;

		private List<LeadTarget> _targets;

		private List<Lead> _results;

		private List<Log> _logs;

		private List<string> _listIds;

		private List<string> _listIdsStr;

		private int _jmlInsert;

		private int _jmlUpdate;

		private int _jmlIgnored;

		private DateTime _lastUpdate;

		public string Code
		{
			get => this._code;
			set => this._code = value;
		}

		public string Name
		{
			get => this._name;
			set => this._name = value;
		}

		public string LastProcess
		{
			get => this._lastProcess;
			set => this._lastProcess = value;
		}

		public string SearchKeyword
		{
			get => this._searchKeyword;
			set => this._searchKeyword = value;
		}

		public string Category
		{
			get => this._category;
			set => this._category = value;
		}

		public int TargetLimit
		{
			get => this._targetLimit;
			set => this._targetLimit = value;
		}

		public bool IsDebug
		{
			get => this._isDebug;
			set => this._isDebug = value;
		}

		public bool IsLoadImage
		{
			get => this._isLoadImage;
			set => this._isLoadImage = value;
		}

		public int Page
		{
			get => this._page;
			set => this._page = value;
		}

		public int ScrollKe
		{
			get => this._scrollKe;
			set => this._scrollKe = value;
		}

		public bool IsProcessing
		{
			get => this._isProcessing;
			set => this._isProcessing = value;
		}

		public bool IsStopScroll
		{
			get => this._isStopScroll;
			set => this._isStopScroll = value;
		}

		public AppSettings Cfg
		{
			get => this._cfg;
			set => this._cfg = value;
		}

		public List<LeadTarget> Targets
		{
			get => this._targets;
			set => this._targets = value;
		}

		public List<Lead> Results
		{
			get => this._results;
			set => this._results = value;
		}

		public List<Log> Logs
		{
			get => this._logs;
			set => this._logs = value;
		}

		public List<string> ListIds
		{
			get => this._listIds;
			set => this._listIds = value;
		}

		public List<string> ListIdsStr
		{
			get => this._listIdsStr;
			set => this._listIdsStr = value;
		}

		public int JmlInsert
		{
			get => this._jmlInsert;
			set => this._jmlInsert = value;
		}

		public int JmlUpdate
		{
			get => this._jmlUpdate;
			set => this._jmlUpdate = value;
		}

		public int JmlIgnored
		{
			get => this._jmlIgnored;
			set => this._jmlIgnored = value;
		}

		public DateTime LastUpdate
		{
			get => this._lastUpdate;
			set => this._lastUpdate = value;
		}

		/// <summary>
		/// Code, name and cfg are stored as given, with no null check. TargetLimit defaults to 10,
		/// and Page and ScrollKe both start at 1, not 0. Each list starts new and empty, so callers
		/// can Add to it at once, until a setter replaces it with another list or null.
		/// </summary>
		public AppSession(string code, string name, AppSettings cfg)
		{
			this.Code = code;
			this.Name = name;
			this.LastProcess = "";
			this.SearchKeyword = "";
			this.Category = "";
			this.TargetLimit = 10;
			this.IsDebug = false;
			this.IsLoadImage = false;
			this.Page = 1;
			this.ScrollKe = 1;
			this.IsProcessing = false;
			this.IsStopScroll = false;
			this.Cfg = cfg;
			this.Targets = new List<LeadTarget>();
			this.Results = new List<Lead>();
			this.Logs = new List<Log>();
			this.ListIds = new List<string>();
			this.ListIdsStr = new List<string>();
			this.JmlInsert = 0;
			this.JmlUpdate = 0;
			this.JmlIgnored = 0;
			// The timestamp is UTC, so it must be converted to local time before it is shown in
			// local terms.
			this.LastUpdate = DateTime.UtcNow;
		}

		/// <summary>
		/// The given lists are stored as references, not copied, so later changes the caller makes
		/// to them show up in Results and Logs. Passing null leaves the property null. ListIds,
		/// ListIdsStr and the insert, update and ignored counters are not reset here.
		/// </summary>
		public void SetData(List<Lead> results, List<Log> logs)
		{
			this.Results = results;
			this.Logs = logs;
			// Only this method and the constructor refresh LastUpdate; assigning Results or Logs
			// through their setters leaves the timestamp unchanged.
			this.LastUpdate = DateTime.UtcNow;
		}
	}
}
