// Java stand-in for Android's android.content.Context: an application context that a caller can create.
package android.content;

public class Context {
}
