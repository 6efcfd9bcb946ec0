namespace XRCtool
{
    /// <summary>
    /// The matrix editor's document manager. Frm_Matrix declares one and hands it to
    /// DrawArea.Initialize, and DrawArea keeps it in its DocManager property; nothing calls a member
    /// of it, since the editor opens and saves its files with its own dialogs (Frm_Matrix.ArchivoLibreria.cs).
    /// </summary>
    public class DocManager
    {
    }

    /// <summary>
    /// The matrix editor's drag-and-drop manager; Frm_Matrix only declares the field.
    /// </summary>
    public class DragDropManager
    {
    }

    /// <summary>
    /// The matrix editor's recent-files manager; Frm_Matrix only declares the field.
    /// </summary>
    public class MruManager
    {
    }
}
