/// <summary>
/// The timetable field that a row of lvw_Sources stands for.
/// </summary>
public enum FieldKind {
    Room,
    Code,
    Title,
    Teacher,
    Day,
    Period
}
