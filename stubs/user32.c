/* Stands in for Windows' user32.dll: a desktop whose one window is titled by WINDOW_TITLE,
   and message boxes on the terminal, answered by typing a button's name. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

void *FindWindow(const char *cls, const char *title)
{
	const char *own = getenv("WINDOW_TITLE");
	return own && (!title || !strcmp(title, own)) ? (void *)own : NULL;
}

static void put(const unsigned short *s)
{
	for (; *s; s++)
		putchar(*s < 128 ? *s : '?');
}

int MessageBox(void *owner, const unsigned short *text, const unsigned short *caption, unsigned type)
{
	static const char *buttons[] = { "OK", "Cancel" };
	int n = (type & 0xf) == 1 ? 2 : 1;
	char word[64];
	printf("%s box%s: ", owner ? "Owned" : "Unowned", type & 0x10 ? " with stop icon" : "");
	put(caption);
	printf(": ");
	put(text);
	for (int i = 0; i < n; i++)
		printf(" [%s]", buttons[i]);
	printf("\n");
	fflush(stdout);
	while (scanf("%63s", word) == 1)
		for (int i = 0; i < n; i++)
			if (!strcmp(word, buttons[i]))
				return i + 1;
	return 0;
}
