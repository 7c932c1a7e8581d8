// Stand-in for the TalkingData SDK (not the real SDK): only the names the Lua bindings list.
public class TalkingDataAppCpa
{
}

public class TalkingDataGA
{
}

public class TDGAAccount
{
}

public class TDGAItem
{
}

public class TDGAMission
{
}

public class TDGAVirtualCurrency
{
}
