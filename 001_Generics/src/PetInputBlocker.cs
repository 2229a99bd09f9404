/// <summary>
/// Forwards on/off-screen block decisions to a PetInputHandler, which drops tap input while
/// blocked.
/// </summary>
public class PetInputBlocker {
    PetInputHandler inputHandler;
    public PetInputBlocker(PetInputHandler inputHandler) {
        this.inputHandler = inputHandler;
    }

    public void UpdateBlockInfo(bool shouldBlockInput) {
        inputHandler.BlockInput(shouldBlockInput);
    }
}
