// The server's "alive" flag: 0 dead, 1 alive.
public enum RoachState
{
    Dead,
    Alive
}
