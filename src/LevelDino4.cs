// Hunt level 4: LevelDino's one-dinosaur win; its count is lowered by dinozavrPicap4.Picap.
public class LevelDino4 : LevelDino {
}
