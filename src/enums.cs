/// <summary>
/// Option sets for image effects and touch control: anti-aliasing, bloom, depth of field, colour
/// correction, edge detection, lens flares, sun shafts and control states.
/// </summary>
[System.Serializable]
public enum AAMode {
    FXAA2,
    FXAA3Console,
    FXAA1PresetA,
    FXAA1PresetB,
    NFAA,
    SSAA,
    DLAA
}
[System.Serializable]
public enum BloomScreenBlendMode {
    Screen,
    Add
}
[System.Serializable]
public enum BokehDestination {
    /// <summary>
    /// Values 1 and 2 act as separate bits, and 3 is both of them combined.
    /// </summary>
    Background = 1,
    Foreground = 2,
    BackgroundAndForeground = 3,
}
[System.Serializable]
public enum ColorCorrectionMode {
    Simple,
    Advanced
}
[System.Serializable]
public enum ConstraintAxis {
    X,
    Y,
    Z
}
[System.Serializable]
public enum ControlState {
    /// <summary>
    /// The states are declared in order, from waiting for the first touch through to waiting for
    /// every finger to lift.
    /// </summary>
    WaitingForFirstTouch,
    WaitingForSecondTouch,
    MovingCharacter,
    WaitingForMovement,
    ZoomingCamera,
    RotatingCamera,
    WaitingForNoFingers,
}
[System.Serializable]
public enum Dof34QualitySetting {
    OnlyBackground = 1,
    BackgroundAndForeground = 2,
}
[System.Serializable]
public enum DofBlurriness {
    /// <summary>
    /// Values double at each step: 1, 2, then 4.
    /// </summary>
    Low = 1,
    High = 2,
    VeryHigh = 4,
}
[System.Serializable]
public enum DofResolution {
    /// <summary>
    /// A higher value goes with a lower resolution here: High is 2 and Low is 4.
    /// </summary>
    High = 2,
    Medium = 3,
    Low = 4,
}
[System.Serializable]
public enum EdgeDetectMode {
    TriangleDepthNormals,
    RobertsCrossDepthNormals,
    SobelDepth,
    SobelDepthThin
}
[System.Serializable]
public enum HDRBloomMode {
    Auto,
    On,
    Off,
}
[System.Serializable]
public enum LensflareStyle34 {
    Ghosting,
    Anamorphic,
    Combined,
}
[System.Serializable]
public enum ShaftsScreenBlendMode {
    Screen,
    Add,
}
[System.Serializable]
public enum SunShaftsResolution {
    Low,
    Normal,
    High
}
[System.Serializable]
public enum TweakMode34 {
    Basic,
    Complex
}
