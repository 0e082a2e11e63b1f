// Stand-ins for the game's parts not held here, and for its server.
using System.Collections;

public class StoryList { public static void unSerialize() { } }
public class SoundControl { public static void Unserialize() { } }
public class EntityCar { public static void Unserialize() { } }
public class Quests { public static void Unserialize() { } }
public class Control { public static void Enable() { } }
public class Mage { public static void Init() { } }
public class Mobs { public static void levelUpEvent() { } }
public class Onliner { public static bool isOnline; }
public class WrapperBase { public static WrapperBase instance = new WrapperBase(); public void unSerialize() { } }
public class Friends { public static Friends instance = new Friends(); public void unSerialize() { } }
public class Sections { public static Sections instance = new Sections(); public void loadData() { } }
public class FacedQList { public void zeroProgress() { } public void init() { } }
public class NetworkProfile { public static NetworkProfile instance = new NetworkProfile(); public IEnumerator CheckTransfer() { yield break; } }
public class Gifts { public static Gifts instance = new Gifts(); public static void Unserialize() { } public void checkGifts() { } }
