namespace l.ac {
	static class PlaneAvailabilityChecks {

		/// <summary>
		/// Created once when the class initializes; named after this class.
		/// </summary>
		internal static readonly NLog.Logger Logger
			= NLog.LogManager.GetCurrentClassLogger();
		internal static int count = 0;
	}
}
