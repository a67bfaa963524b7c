// Hunt level 3: LevelDino's one-dinosaur win; its count is lowered by DinozavrPicap3.
public class LevelDino3 : LevelDino {
}
