/// <summary>
/// A user is known by its id: two User objects made from one id are the same user.
/// </summary>
public record User(int Id);
