/**
 * State machine for the character walking UI. 
 */
[System.Serializable]
public enum ControlState
{
    /**
     * Waiting for a two finger touch to begin movement
     */
    WaitingForFirstTouch,
    
    /**
     * Waiting for the second finger to touch the screen
     */
    WaitingForSecondTouch,
    
    /**
     * Moving the character, in this state camera rotation is block until
     * both fingers are removed from the screen
     */
    MovingCharacter,
    
    /**
     * The character is not moving, waiting for movement to begin
     */
    WaitingForMovement,
    
    /**
     * Zooming the camera with a two finger pinch
     */
    ZoomingCamera,
    
    /**
     * Rotating the camera around the model
     */
    RotatingCamera,
    
    /**
     * Waiting for no fingers to be on the screen before resetting state
     */
    WaitingForNoFingers
}
