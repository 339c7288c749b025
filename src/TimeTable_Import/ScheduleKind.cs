/// <summary>
/// The kind of schedule held by ImportSelection.Schedule.
/// </summary>
public enum ScheduleKind {
}
