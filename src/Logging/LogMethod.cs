/*
 * Records one logged method call: a new Guid, UTC start time, reflection-built name, string
 * arguments and the owning activity.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace VallaLio.Seed.Logging {
	[Serializable]
	public class LogMethod {

		public LogMethod() {
			Id = Guid.NewGuid();
			Name = string.Format("Method: [{0}]", Id);
			BeginOn = DateTime.UtcNow;
			Args = new Dictionary<string, string>();
		}

		public LogMethod(MethodBase method,  IDictionary<string, string> args = null, Guid? activityId = null) {
			Id = Guid.NewGuid();
			// Yields "Method: [Type.Name()]", omitting the type prefix when ReflectedType is null;
			// a null method throws.
			Name = string.Format("Method: [{0}{1}()]", method.ReflectedType == null ? string.Empty : method.ReflectedType.Name + ".", method.Name);
			BeginOn = DateTime.UtcNow;
			// Without activityId the call is its own activity; the parameterless constructor
			// leaves ActivityId as Guid.Empty.
			ActivityId = activityId ?? Id;
			Args = args ?? new Dictionary<string, string>();
		}

		public DateTime BeginOn { get; set; }
		public Guid Id { get; set; }
		public string Name { get; set; }
		public Guid ActivityId { get; set; }
		public IDictionary<string, string> Args { get; set; }

		
	}
}
