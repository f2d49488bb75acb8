// Stand-in for the NGUI widgets: the scripts only hold references to them.
public class UILabel
{
}

public class UISprite
{
}
