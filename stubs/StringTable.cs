// Stand-in for the program's string table: the real strings are hidden, and this stub does not
// decode them. gc returns a placeholder made from the id, a different one for each id.
public static class StringTable {
    public static string gc(int id) {
        return "#" + id;
    }
}
