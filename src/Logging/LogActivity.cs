/*
 * Holds a logged unit of work: a new Guid, UTC start time, name and string arguments; both
 * constructors leave Args non-null.
 */
using System;
using System.Collections.Generic;

namespace VallaLio.Seed.Logging {

	[Serializable]
	public class LogActivity {

		public LogActivity() {
			Id = Guid.NewGuid();
			Name = string.Format("Activity: [{0}]", Id);
			BeginOn = DateTime.UtcNow;
			Args = new Dictionary<string, string>();
		}

		public LogActivity(string name, IDictionary<string, string> args = null) {
			Id = Guid.NewGuid();
			// Blank or whitespace names fall back to the Id-based label, so Id must be assigned
			// first.
			Name = String.IsNullOrWhiteSpace(name) ? string.Format("Activity: [{0}]", Id) : name;
			BeginOn = DateTime.UtcNow;
			Args = args ?? new Dictionary<string, string>();
		}

		public DateTime BeginOn { get; set; }
		public Guid Id { get; set; }
		public string Name { get; set; }
		public IDictionary<string, string> Args { get; set; }

	}
}
